namespace DorneFen.WorkFlowService {
    using System.Xml.Serialization;
    
    public partial class WorkFlows : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Lock-free add: retries until no other thread replaced the field between the read and the
        /// swap, so a concurrent subscribe is never lost. ReferenceEquals compares the value
        /// actually found in the field with the one the combination was built from.
        /// </summary>
        private static void AttachHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegate.Combine treats a null field as empty, so the first subscriber becomes
                // the whole list; the casts through object let T be any delegate type, and a T
                // that is not a delegate fails here with an InvalidCastException.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange writes only if the field still holds previous, and returns what
                // it found; when another thread won the race, that newer list becomes the base for
                // the next attempt.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, combined, previous);
            } while (!object.ReferenceEquals(current, previous));
        }
        
        /// <summary>
        /// Lock-free remove, mirroring AttachHandler: the loop repeats until the shrunken list is
        /// stored over the exact list it was computed from.
        /// </summary>
        private static void DetachHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops only the last matching occurrence of value; if value was
                // never attached the list comes back unchanged, and removing the only handler
                // yields null, which leaves the event with no subscribers.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // Delegates are immutable, so a thread already invoking the old list finishes with
                // it even after this swap.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, remaining, previous);
            } while (!object.ReferenceEquals(current, previous));
        }
        
        /// <remarks/>
        public event SaveChildFlowSettingCompletedEventHandler SaveChildFlowSettingCompleted {
            // Every event below uses the same pattern, each with its own backing field, so
            // subscribing to one completion event never touches another's list.
            add { AttachHandler(ref dn, value); }
            remove { DetachHandler(ref dn, value); }
        }
        
        /// <remarks/>
        public event WorkFlowChildFlowSettingListCompletedEventHandler WorkFlowChildFlowSettingListCompleted {
            add { AttachHandler(ref dp, value); }
            remove { DetachHandler(ref dp, value); }
        }
        
        /// <remarks/>
        public event WorkFlowAutoStartListCompletedEventHandler WorkFlowAutoStartListCompleted {
            add { AttachHandler(ref dq, value); }
            remove { DetachHandler(ref dq, value); }
        }
        
        /// <remarks/>
        public event ActiveDirectoryListCompletedEventHandler ActiveDirectoryListCompleted {
            add { AttachHandler(ref dr, value); }
            remove { DetachHandler(ref dr, value); }
        }
        
        /// <remarks/>
        public event ActiveDirectoryRightListCompletedEventHandler ActiveDirectoryRightListCompleted {
            add { AttachHandler(ref ds, value); }
            remove { DetachHandler(ref ds, value); }
        }
        
        /// <remarks/>
        public event ActiveDirectoryRightListForUserCompletedEventHandler ActiveDirectoryRightListForUserCompleted {
            add { AttachHandler(ref dt, value); }
            remove { DetachHandler(ref dt, value); }
        }
        
        /// <remarks/>
        public event DeleteActiveDirectoryRightCompletedEventHandler DeleteActiveDirectoryRightCompleted {
            add { AttachHandler(ref du, value); }
            remove { DetachHandler(ref du, value); }
        }
        
        /// <remarks/>
        public event UpdateActiveDirectoryRightCompletedEventHandler UpdateActiveDirectoryRightCompleted {
            add { AttachHandler(ref dv, value); }
            remove { DetachHandler(ref dv, value); }
        }
        
        /// <remarks/>
        public event TableHeadNamesCompletedEventHandler TableHeadNamesCompleted {
            add { AttachHandler(ref dw, value); }
            remove { DetachHandler(ref dw, value); }
        }
        
        /// <remarks/>
        public event ExecuteSQLStringCompletedEventHandler ExecuteSQLStringCompleted {
            add { AttachHandler(ref dx, value); }
            remove { DetachHandler(ref dx, value); }
        }
        
        /// <remarks/>
        public event ExecuteSQLCompletedEventHandler ExecuteSQLCompleted {
            add { AttachHandler(ref dy, value); }
            remove { DetachHandler(ref dy, value); }
        }
        
        /// <remarks/>
        public event ExecuteScalarCompletedEventHandler ExecuteScalarCompleted {
            add { AttachHandler(ref dz, value); }
            remove { DetachHandler(ref dz, value); }
        }
        
        /// <remarks/>
        public event ExecuteScalarSACompletedEventHandler ExecuteScalarSACompleted {
            add { AttachHandler(ref ea, value); }
            remove { DetachHandler(ref ea, value); }
        }
        
        /// <remarks/>
        public event ExecDataSetSQLScriptCompletedEventHandler ExecDataSetSQLScriptCompleted {
            add { AttachHandler(ref eb, value); }
            remove { DetachHandler(ref eb, value); }
        }
        
        /// <remarks/>
        public event GetDepartmentListCompletedEventHandler GetDepartmentListCompleted {
            add { AttachHandler(ref ec, value); }
            remove { DetachHandler(ref ec, value); }
        }
        
        /// <remarks/>
        public event GetRoleUserListCompletedEventHandler GetRoleUserListCompleted {
            add { AttachHandler(ref ed, value); }
            remove { DetachHandler(ref ed, value); }
        }
        
        /// <remarks/>
        public event SearchContactCompletedEventHandler SearchContactCompleted {
            add { AttachHandler(ref ee, value); }
            remove { DetachHandler(ref ee, value); }
        }
        
        /// <remarks/>
        public event GetRoleListCompletedEventHandler GetRoleListCompleted {
            add { AttachHandler(ref ef, value); }
            remove { DetachHandler(ref ef, value); }
        }
        
        /// <remarks/>
        public event ValidWorkFlowAddressCompletedEventHandler ValidWorkFlowAddressCompleted {
            add { AttachHandler(ref eg, value); }
            remove { DetachHandler(ref eg, value); }
        }
        
        /// <remarks/>
        public event GetWorkFlowMapPathCompletedEventHandler GetWorkFlowMapPathCompleted {
            add { AttachHandler(ref eh, value); }
            remove { DetachHandler(ref eh, value); }
        }
        
        /// <remarks/>
        public event ReadWorkFlowJsonCompletedEventHandler ReadWorkFlowJsonCompleted {
            add { AttachHandler(ref ei, value); }
            remove { DetachHandler(ref ei, value); }
        }
        
        /// <remarks/>
        public event SaveWorkFlowJsonCompletedEventHandler SaveWorkFlowJsonCompleted {
            add { AttachHandler(ref ej, value); }
            remove { DetachHandler(ref ej, value); }
        }
        
        /// <remarks/>
        public event AddWorkFlowVerCompletedEventHandler AddWorkFlowVerCompleted {
            add { AttachHandler(ref ek, value); }
            remove { DetachHandler(ref ek, value); }
        }
        
        /// <remarks/>
        public event SaveWorkFlowVerXMlCompletedEventHandler SaveWorkFlowVerXMlCompleted {
            add { AttachHandler(ref el, value); }
            remove { DetachHandler(ref el, value); }
        }
        
        /// <remarks/>
        public event SaveWorkFlowCurrentXMlCompletedEventHandler SaveWorkFlowCurrentXMlCompleted {
            add { AttachHandler(ref em, value); }
            remove { DetachHandler(ref em, value); }
        }
        
        /// <remarks/>
        public event GetWorkFlowVerXMlCompletedEventHandler GetWorkFlowVerXMlCompleted {
            add { AttachHandler(ref en, value); }
            remove { DetachHandler(ref en, value); }
        }
    }
}
