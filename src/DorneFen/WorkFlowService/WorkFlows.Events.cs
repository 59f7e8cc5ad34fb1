/*
 * Keeps the handler lists for the WorkFlows SOAP client's completion events, one event per service
 * operation. Every event's add and remove accessor hands its backing delegate field to one of two
 * shared generic helpers, which update the field with a lock-free compare-and-swap loop rather
 * than a lock. Each helper reads the field, builds a new delegate list from that snapshot, and
 * writes it back only if no other thread has changed the field since the read; otherwise it
 * retries with the newer value.
 */
namespace DorneFen.WorkFlowService {
    using System.Xml.Serialization;
    
    public partial class WorkFlows : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Appends value to the invocation list held in handlerField, retrying until the swap
        /// succeeds. Example: threads adding A and B at once both read null. One thread stores A.
        /// The other thread's exchange then returns A rather than null, so it loops with previous =
        /// A and stores A+B. Without the retry, B would overwrite A.
        /// </summary>
        private static void AttachHandler<T>(ref T handlerField, T value) where T : class {
            // Snapshot of the field; only this local is compared against later, so a concurrent
            // change is detected by reference rather than by value.
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // The double cast through object is needed because T is constrained only to class
                // and cannot be cast to Delegate directly. Combine with a null previous returns
                // value itself, so the first subscriber needs no special case.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange writes combined only if the field still holds previous, and it
                // returns whatever the field held beforehand. A result other than previous means
                // another thread won the race, and that result becomes the next snapshot.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, combined, previous);
            } while (!object.ReferenceEquals(current, previous));
        }
        
        /// <summary>
        /// Mirror of AttachHandler that takes value out of the invocation list instead of adding
        /// it, with the same retry loop so concurrent detaches and attaches are not lost.
        /// </summary>
        private static void DetachHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last occurrence of value. It returns previous
                // unchanged if value is not in the list, and it returns null once the last handler
                // is gone, which leaves the event with no subscribers.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // Same success test as in AttachHandler: the loop ends only when the field still
                // held the snapshot this pass was built from.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, remaining, previous);
            } while (!object.ReferenceEquals(current, previous));
        }
        
        /// <remarks/>
        public event SaveChildFlowSettingCompletedEventHandler SaveChildFlowSettingCompleted {
            // Explicit accessors replace the default field-like event so that subscription goes
            // through the shared compare-and-swap helpers. Each event below follows this same
            // shape with its own backing field.
            add { AttachHandler(ref saveChildFlowSettingCompleted, value); }
            remove { DetachHandler(ref saveChildFlowSettingCompleted, value); }
        }
        
        /// <remarks/>
        public event WorkFlowChildFlowSettingListCompletedEventHandler WorkFlowChildFlowSettingListCompleted {
            add { AttachHandler(ref workFlowChildFlowSettingListCompleted, value); }
            remove { DetachHandler(ref workFlowChildFlowSettingListCompleted, value); }
        }
        
        /// <remarks/>
        public event WorkFlowAutoStartListCompletedEventHandler WorkFlowAutoStartListCompleted {
            add { AttachHandler(ref workFlowAutoStartListCompleted, value); }
            remove { DetachHandler(ref workFlowAutoStartListCompleted, value); }
        }
        
        /// <remarks/>
        public event ActiveDirectoryListCompletedEventHandler ActiveDirectoryListCompleted {
            add { AttachHandler(ref activeDirectoryListCompleted, value); }
            remove { DetachHandler(ref activeDirectoryListCompleted, value); }
        }
        
        /// <remarks/>
        public event ActiveDirectoryRightListCompletedEventHandler ActiveDirectoryRightListCompleted {
            add { AttachHandler(ref activeDirectoryRightListCompleted, value); }
            remove { DetachHandler(ref activeDirectoryRightListCompleted, value); }
        }
        
        /// <remarks/>
        public event ActiveDirectoryRightListForUserCompletedEventHandler ActiveDirectoryRightListForUserCompleted {
            add { AttachHandler(ref activeDirectoryRightListForUserCompleted, value); }
            remove { DetachHandler(ref activeDirectoryRightListForUserCompleted, value); }
        }
        
        /// <remarks/>
        public event DeleteActiveDirectoryRightCompletedEventHandler DeleteActiveDirectoryRightCompleted {
            add { AttachHandler(ref deleteActiveDirectoryRightCompleted, value); }
            remove { DetachHandler(ref deleteActiveDirectoryRightCompleted, value); }
        }
        
        /// <remarks/>
        public event UpdateActiveDirectoryRightCompletedEventHandler UpdateActiveDirectoryRightCompleted {
            add { AttachHandler(ref updateActiveDirectoryRightCompleted, value); }
            remove { DetachHandler(ref updateActiveDirectoryRightCompleted, value); }
        }
        
        /// <remarks/>
        public event TableHeadNamesCompletedEventHandler TableHeadNamesCompleted {
            add { AttachHandler(ref tableHeadNamesCompleted, value); }
            remove { DetachHandler(ref tableHeadNamesCompleted, value); }
        }
        
        /// <remarks/>
        public event ExecuteSQLStringCompletedEventHandler ExecuteSQLStringCompleted {
            // The add and remove accessors pass the same backing field, so a handler added here
            // can be removed again only through this event.
            add { AttachHandler(ref executeSQLStringCompleted, value); }
            remove { DetachHandler(ref executeSQLStringCompleted, value); }
        }
        
        /// <remarks/>
        public event ExecuteSQLCompletedEventHandler ExecuteSQLCompleted {
            add { AttachHandler(ref executeSQLCompleted, value); }
            remove { DetachHandler(ref executeSQLCompleted, value); }
        }
        
        /// <remarks/>
        public event ExecuteScalarCompletedEventHandler ExecuteScalarCompleted {
            add { AttachHandler(ref executeScalarCompleted, value); }
            remove { DetachHandler(ref executeScalarCompleted, value); }
        }
        
        /// <remarks/>
        public event ExecuteScalarSACompletedEventHandler ExecuteScalarSACompleted {
            add { AttachHandler(ref executeScalarSACompleted, value); }
            remove { DetachHandler(ref executeScalarSACompleted, value); }
        }
        
        /// <remarks/>
        public event ExecDataSetSQLScriptCompletedEventHandler ExecDataSetSQLScriptCompleted {
            add { AttachHandler(ref execDataSetSQLScriptCompleted, value); }
            remove { DetachHandler(ref execDataSetSQLScriptCompleted, value); }
        }
        
        /// <remarks/>
        public event GetDepartmentListCompletedEventHandler GetDepartmentListCompleted {
            add { AttachHandler(ref getDepartmentListCompleted, value); }
            remove { DetachHandler(ref getDepartmentListCompleted, value); }
        }
        
        /// <remarks/>
        public event GetRoleUserListCompletedEventHandler GetRoleUserListCompleted {
            add { AttachHandler(ref getRoleUserListCompleted, value); }
            remove { DetachHandler(ref getRoleUserListCompleted, value); }
        }
        
        /// <remarks/>
        public event SearchContactCompletedEventHandler SearchContactCompleted {
            add { AttachHandler(ref searchContactCompleted, value); }
            remove { DetachHandler(ref searchContactCompleted, value); }
        }
        
        /// <remarks/>
        public event GetRoleListCompletedEventHandler GetRoleListCompleted {
            add { AttachHandler(ref getRoleListCompleted, value); }
            remove { DetachHandler(ref getRoleListCompleted, value); }
        }
        
        /// <remarks/>
        public event ValidWorkFlowAddressCompletedEventHandler ValidWorkFlowAddressCompleted {
            add { AttachHandler(ref validWorkFlowAddressCompleted, value); }
            remove { DetachHandler(ref validWorkFlowAddressCompleted, value); }
        }
        
        /// <remarks/>
        public event GetWorkFlowMapPathCompletedEventHandler GetWorkFlowMapPathCompleted {
            add { AttachHandler(ref getWorkFlowMapPathCompleted, value); }
            remove { DetachHandler(ref getWorkFlowMapPathCompleted, value); }
        }
        
        /// <remarks/>
        public event ReadWorkFlowJsonCompletedEventHandler ReadWorkFlowJsonCompleted {
            add { AttachHandler(ref readWorkFlowJsonCompleted, value); }
            remove { DetachHandler(ref readWorkFlowJsonCompleted, value); }
        }
        
        /// <remarks/>
        public event SaveWorkFlowJsonCompletedEventHandler SaveWorkFlowJsonCompleted {
            add { AttachHandler(ref saveWorkFlowJsonCompleted, value); }
            remove { DetachHandler(ref saveWorkFlowJsonCompleted, value); }
        }
        
        /// <remarks/>
        public event AddWorkFlowVerCompletedEventHandler AddWorkFlowVerCompleted {
            add { AttachHandler(ref addWorkFlowVerCompleted, value); }
            remove { DetachHandler(ref addWorkFlowVerCompleted, value); }
        }
        
        /// <remarks/>
        public event SaveWorkFlowVerXMlCompletedEventHandler SaveWorkFlowVerXMlCompleted {
            add { AttachHandler(ref saveWorkFlowVerXMlCompleted, value); }
            remove { DetachHandler(ref saveWorkFlowVerXMlCompleted, value); }
        }
        
        /// <remarks/>
        public event SaveWorkFlowCurrentXMlCompletedEventHandler SaveWorkFlowCurrentXMlCompleted {
            add { AttachHandler(ref saveWorkFlowCurrentXMlCompleted, value); }
            remove { DetachHandler(ref saveWorkFlowCurrentXMlCompleted, value); }
        }
        
        /// <remarks/>
        public event GetWorkFlowVerXMlCompletedEventHandler GetWorkFlowVerXMlCompleted {
            // The last event uses the same pattern. A new event needs its own backing field passed
            // by ref to both helpers, because sharing one field would mix the handler lists of two
            // events.
            add { AttachHandler(ref getWorkFlowVerXMlCompleted, value); }
            remove { DetachHandler(ref getWorkFlowVerXMlCompleted, value); }
        }
    }
}
