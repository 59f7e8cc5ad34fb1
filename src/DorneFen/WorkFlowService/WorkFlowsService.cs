/*
 * Manages the handler lists of the completion events on a SOAP web service client built on
 * SoapHttpClientProtocol. Every event has its own add and remove accessors, and they all follow
 * one pattern. Each reads the instance's delegate field once, builds a new delegate with
 * Delegate.Combine or Delegate.Remove, and stores it with Interlocked.CompareExchange only if the
 * field still holds the value that was read. If the field has changed, it loops again using the
 * newer value. No lock is taken, so subscribing and unsubscribing can run on several threads at
 * once without losing a handler. The accessors only replace the stored lists and call no handler,
 * and no call order between them is required.
 */
namespace DorneFen.WorkFlowService {
    using System;
    
    
    public partial class WorkFlows : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// GetRoleCompleted keeps its handlers in the getRoleCompleted field, where null stands for
        /// no subscribers. When several threads subscribe at once, every handler ends up in the
        /// list, because a lost race is retried instead of overwriting the other thread's change.
        /// </summary>
        public event GetRoleCompletedEventHandler GetRoleCompleted {
            add {
                // The field is read once before the loop. Later passes take their snapshot from
                // what CompareExchange returned, which is the field's value at the moment of the
                // failed swap, so no second read is needed.
                GetRoleCompletedEventHandler GetRoleCompleted2 = this.getRoleCompleted;
                GetRoleCompletedEventHandler GetRoleCompleted3;
                do {
                    GetRoleCompleted3 = GetRoleCompleted2;
                    // Delegate.Combine returns a new System.Delegate and leaves GetRoleCompleted3
                    // untouched, hence the cast back to the event type. With a null snapshot it
                    // simply returns value, so the first subscriber becomes the whole list.
                    GetRoleCompletedEventHandler GetRoleCompleted4 = ((GetRoleCompletedEventHandler)(System.Delegate.Combine(GetRoleCompleted3, value)));
                    // CompareExchange stores GetRoleCompleted4 only if the field still refers to
                    // the snapshot, and it returns what the field held before. Example: the
                    // snapshot is [h1] but another thread has meanwhile published [h1,h2]. The
                    // store is skipped, [h1,h2] comes back, and the loop runs again to build
                    // [h1,h2,h3].
                    GetRoleCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getRoleCompleted, GetRoleCompleted4, GetRoleCompleted3);
                }
                while ((GetRoleCompleted2 != GetRoleCompleted3));
            }
            // Unsubscribing mirrors the add accessor: it replaces the list with one that lacks
            // value rather than editing it. A caller that copied the field earlier therefore keeps
            // an unchanged list.
            remove {
                GetRoleCompletedEventHandler GetRoleCompleted2 = this.getRoleCompleted;
                GetRoleCompletedEventHandler GetRoleCompleted3;
                do {
                    GetRoleCompleted3 = GetRoleCompleted2;
                    // Delegate.Remove drops the last occurrence of value, so if h was added twice,
                    // [h,a,h] becomes [h,a]. Removing the only remaining handler yields null,
                    // which returns the event to its empty state.
                    GetRoleCompletedEventHandler GetRoleCompleted4 = ((GetRoleCompletedEventHandler)(System.Delegate.Remove(GetRoleCompleted3, value)));
                    GetRoleCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getRoleCompleted, GetRoleCompleted4, GetRoleCompleted3);
                }
                while ((GetRoleCompleted2 != GetRoleCompleted3));
            }
        }
        
        /// <summary>
        /// GetUserCompleted uses the same lock-free pattern over getUserCompleted. Handlers run in
        /// the order they were added, because Combine appends value to the end of the existing
        /// invocation list.
        /// </summary>
        public event GetUserCompletedEventHandler GetUserCompleted {
            add {
                GetUserCompletedEventHandler GetUserCompleted2 = this.getUserCompleted;
                GetUserCompletedEventHandler GetUserCompleted3;
                do {
                    GetUserCompleted3 = GetUserCompleted2;
                    // Adding null leaves the list as it was. Combine(list, null) returns list, the
                    // swap writes the same reference back, and the loop exits after one pass.
                    GetUserCompletedEventHandler GetUserCompleted4 = ((GetUserCompletedEventHandler)(System.Delegate.Combine(GetUserCompleted3, value)));
                    GetUserCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getUserCompleted, GetUserCompleted4, GetUserCompleted3);
                }
                while ((GetUserCompleted2 != GetUserCompleted3));
            }
            // Removing a handler that was never added does not throw. Remove returns the original
            // list, CompareExchange stores that same reference, and the field ends unchanged.
            remove {
                GetUserCompletedEventHandler GetUserCompleted2 = this.getUserCompleted;
                GetUserCompletedEventHandler GetUserCompleted3;
                do {
                    GetUserCompleted3 = GetUserCompleted2;
                    GetUserCompletedEventHandler GetUserCompleted4 = ((GetUserCompletedEventHandler)(System.Delegate.Remove(GetUserCompleted3, value)));
                    // The ref argument makes the swap act on this instance's own field, so
                    // subscribers of two WorkFlows objects never share a list.
                    GetUserCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getUserCompleted, GetUserCompleted4, GetUserCompleted3);
                }
                while ((GetUserCompleted2 != GetUserCompleted3));
            }
        }
        
        /// <summary>
        /// GetFatherIDCompleted follows the same scheme. Because subscribing never blocks, a
        /// handler added while another thread is unsubscribing is neither lost nor held up, only
        /// retried.
        /// </summary>
        public event GetFatherIDCompletedEventHandler GetFatherIDCompleted {
            add {
                GetFatherIDCompletedEventHandler GetFatherIDCompleted2 = this.getFatherIDCompleted;
                GetFatherIDCompletedEventHandler GetFatherIDCompleted3;
                // The do-while loop guarantees at least one attempt. On an uncontended field the
                // first CompareExchange succeeds and the loop ends after one pass.
                do {
                    GetFatherIDCompleted3 = GetFatherIDCompleted2;
                    GetFatherIDCompletedEventHandler GetFatherIDCompleted4 = ((GetFatherIDCompletedEventHandler)(System.Delegate.Combine(GetFatherIDCompleted3, value)));
                    GetFatherIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getFatherIDCompleted, GetFatherIDCompleted4, GetFatherIDCompleted3);
                }
                while ((GetFatherIDCompleted2 != GetFatherIDCompleted3));
            }
            remove {
                GetFatherIDCompletedEventHandler GetFatherIDCompleted2 = this.getFatherIDCompleted;
                GetFatherIDCompletedEventHandler GetFatherIDCompleted3;
                do {
                    GetFatherIDCompleted3 = GetFatherIDCompleted2;
                    // When value is itself a multicast delegate, Remove looks for its whole
                    // invocation list as a contiguous run. [a,b,c] minus [b,c] gives [a], while
                    // [a,b,c] minus [a,c] finds no such run and returns [a,b,c] unchanged.
                    GetFatherIDCompletedEventHandler GetFatherIDCompleted4 = ((GetFatherIDCompletedEventHandler)(System.Delegate.Remove(GetFatherIDCompleted3, value)));
                    GetFatherIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getFatherIDCompleted, GetFatherIDCompleted4, GetFatherIDCompleted3);
                }
                while ((GetFatherIDCompleted2 != GetFatherIDCompleted3));
            }
        }
        
        /// <summary>
        /// AddVariableCompleted keeps its subscribers in addVariableCompleted. Each add or remove
        /// that changes the list installs a fresh delegate object, so the field's reference changes
        /// whenever the list does.
        /// </summary>
        public event AddVariableCompletedEventHandler AddVariableCompleted {
            add {
                AddVariableCompletedEventHandler AddVariableCompleted2 = this.addVariableCompleted;
                AddVariableCompletedEventHandler AddVariableCompleted3;
                do {
                    AddVariableCompleted3 = AddVariableCompleted2;
                    // Combining with a multicast value appends all of its entries in order. [a]
                    // plus [b,c] yields [a,b,c], and each entry is called once per raise.
                    AddVariableCompletedEventHandler AddVariableCompleted4 = ((AddVariableCompletedEventHandler)(System.Delegate.Combine(AddVariableCompleted3, value)));
                    AddVariableCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.addVariableCompleted, AddVariableCompleted4, AddVariableCompleted3);
                }
                while ((AddVariableCompleted2 != AddVariableCompleted3));
            }
            remove {
                AddVariableCompletedEventHandler AddVariableCompleted2 = this.addVariableCompleted;
                AddVariableCompletedEventHandler AddVariableCompleted3;
                do {
                    AddVariableCompleted3 = AddVariableCompleted2;
                    AddVariableCompletedEventHandler AddVariableCompleted4 = ((AddVariableCompletedEventHandler)(System.Delegate.Remove(AddVariableCompleted3, value)));
                    // Suppose another thread adds a handler between the read and this call. The
                    // store then fails and the removal is redone on the longer list, so the other
                    // thread's handler is not dropped by writing back a stale copy.
                    AddVariableCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.addVariableCompleted, AddVariableCompleted4, AddVariableCompleted3);
                }
                while ((AddVariableCompleted2 != AddVariableCompleted3));
            }
        }
        
        /// <summary>
        /// AddMindCompleted stores its list in addMindCompleted. Contention only costs extra loop
        /// passes, and each pass allocates a new combined delegate that is discarded if its swap
        /// fails.
        /// </summary>
        public event AddMindCompletedEventHandler AddMindCompleted {
            add {
                AddMindCompletedEventHandler AddMindCompleted2 = this.addMindCompleted;
                AddMindCompletedEventHandler AddMindCompleted3;
                do {
                    AddMindCompleted3 = AddMindCompleted2;
                    // Because the new list is built outside any lock, AddMindCompleted4 may be
                    // thrown away. If CompareExchange finds the field changed, this delegate is
                    // never published, and the next pass builds another from the fresh snapshot.
                    AddMindCompletedEventHandler AddMindCompleted4 = ((AddMindCompletedEventHandler)(System.Delegate.Combine(AddMindCompleted3, value)));
                    AddMindCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.addMindCompleted, AddMindCompleted4, AddMindCompleted3);
                }
                while ((AddMindCompleted2 != AddMindCompleted3));
            }
            remove {
                AddMindCompletedEventHandler AddMindCompleted2 = this.addMindCompleted;
                AddMindCompletedEventHandler AddMindCompleted3;
                do {
                    AddMindCompleted3 = AddMindCompleted2;
                    // Removing from a null field yields null, because Remove(null, value) returns
                    // null. Unsubscribing before anyone has subscribed therefore leaves the event
                    // empty without an exception.
                    AddMindCompletedEventHandler AddMindCompleted4 = ((AddMindCompletedEventHandler)(System.Delegate.Remove(AddMindCompleted3, value)));
                    AddMindCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.addMindCompleted, AddMindCompleted4, AddMindCompleted3);
                }
                while ((AddMindCompleted2 != AddMindCompleted3));
            }
        }
        
        /// <summary>
        /// ExchangeCompleted uses the same compare-and-swap loop over exchangeCompleted. A
        /// subscriber added twice sits in the list twice and would be called twice per raise.
        /// </summary>
        public event ExchangeCompletedEventHandler ExchangeCompleted {
            add {
                ExchangeCompletedEventHandler ExchangeCompleted2 = this.exchangeCompleted;
                ExchangeCompletedEventHandler ExchangeCompleted3;
                do {
                    ExchangeCompleted3 = ExchangeCompleted2;
                    ExchangeCompletedEventHandler ExchangeCompleted4 = ((ExchangeCompletedEventHandler)(System.Delegate.Combine(ExchangeCompleted3, value)));
                    // A successful swap returns the snapshot itself, which makes the loop
                    // condition false and ends the loop. Any other returned value means a
                    // concurrent change and calls for another pass.
                    ExchangeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.exchangeCompleted, ExchangeCompleted4, ExchangeCompleted3);
                }
                while ((ExchangeCompleted2 != ExchangeCompleted3));
            }
            // One remove cancels one add. After two subscriptions of h, a single unsubscribe
            // leaves one h in the list, and a second unsubscribe is needed to clear it.
            remove {
                ExchangeCompletedEventHandler ExchangeCompleted2 = this.exchangeCompleted;
                ExchangeCompletedEventHandler ExchangeCompleted3;
                do {
                    ExchangeCompleted3 = ExchangeCompleted2;
                    ExchangeCompletedEventHandler ExchangeCompleted4 = ((ExchangeCompletedEventHandler)(System.Delegate.Remove(ExchangeCompleted3, value)));
                    ExchangeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.exchangeCompleted, ExchangeCompleted4, ExchangeCompleted3);
                }
                while ((ExchangeCompleted2 != ExchangeCompleted3));
            }
        }
        
        /// <summary>
        /// SaveDsCompleted keeps its handlers in saveDsCompleted. Callers can subscribe and
        /// unsubscribe from any thread, and each operation either lands with a single reference
        /// write or is retried.
        /// </summary>
        public event SaveDsCompletedEventHandler SaveDsCompleted {
            add {
                SaveDsCompletedEventHandler SaveDsCompleted2 = this.saveDsCompleted;
                SaveDsCompletedEventHandler SaveDsCompleted3;
                do {
                    SaveDsCompleted3 = SaveDsCompleted2;
                    // Example with a null field: the snapshot is null and Combine(null, h) gives
                    // h. CompareExchange swaps null for h and returns null, the condition sees
                    // equal values, and the loop ends.
                    SaveDsCompletedEventHandler SaveDsCompleted4 = ((SaveDsCompletedEventHandler)(System.Delegate.Combine(SaveDsCompleted3, value)));
                    SaveDsCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.saveDsCompleted, SaveDsCompleted4, SaveDsCompleted3);
                }
                while ((SaveDsCompleted2 != SaveDsCompleted3));
            }
            remove {
                SaveDsCompletedEventHandler SaveDsCompleted2 = this.saveDsCompleted;
                SaveDsCompletedEventHandler SaveDsCompleted3;
                do {
                    SaveDsCompleted3 = SaveDsCompleted2;
                    // Example of emptying: the field holds h, and Remove(h, h) gives null.
                    // CompareExchange writes null and returns h, which matches the snapshot, so
                    // the loop ends with no subscribers left.
                    SaveDsCompletedEventHandler SaveDsCompleted4 = ((SaveDsCompletedEventHandler)(System.Delegate.Remove(SaveDsCompleted3, value)));
                    SaveDsCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.saveDsCompleted, SaveDsCompleted4, SaveDsCompleted3);
                }
                while ((SaveDsCompleted2 != SaveDsCompleted3));
            }
        }
        
        /// <summary>
        /// ExcSQLCompleted manages excSQLCompleted the same way. Readers never see a partly built
        /// list, because the field only ever moves from one complete delegate to another.
        /// </summary>
        public event ExcSQLCompletedEventHandler ExcSQLCompleted {
            add {
                ExcSQLCompletedEventHandler ExcSQLCompleted2 = this.excSQLCompleted;
                ExcSQLCompletedEventHandler ExcSQLCompleted3;
                do {
                    ExcSQLCompleted3 = ExcSQLCompleted2;
                    ExcSQLCompletedEventHandler ExcSQLCompleted4 = ((ExcSQLCompletedEventHandler)(System.Delegate.Combine(ExcSQLCompleted3, value)));
                    // Worked race: two threads both read [a], then one adds b and the other adds
                    // c. Whichever swaps first wins. The loser gets back [a,b] or [a,c], loops,
                    // and publishes [a,b,c] or [a,c,b].
                    ExcSQLCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.excSQLCompleted, ExcSQLCompleted4, ExcSQLCompleted3);
                }
                while ((ExcSQLCompleted2 != ExcSQLCompleted3));
            }
            remove {
                ExcSQLCompletedEventHandler ExcSQLCompleted2 = this.excSQLCompleted;
                ExcSQLCompletedEventHandler ExcSQLCompleted3;
                do {
                    ExcSQLCompleted3 = ExcSQLCompleted2;
                    // Remove compares handlers by delegate equality, meaning the same target and
                    // method. A new delegate for the same method on the same target therefore
                    // removes a subscription made earlier with a different delegate instance.
                    ExcSQLCompletedEventHandler ExcSQLCompleted4 = ((ExcSQLCompletedEventHandler)(System.Delegate.Remove(ExcSQLCompleted3, value)));
                    ExcSQLCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.excSQLCompleted, ExcSQLCompleted4, ExcSQLCompleted3);
                }
                while ((ExcSQLCompleted2 != ExcSQLCompleted3));
            }
        }
        
        /// <summary>
        /// DeleteWorkflow_DBCompleted stores its list in deleteWorkflow_DBCompleted, handled by the
        /// same loop. Nothing here checks or limits how many handlers may be added.
        /// </summary>
        public event DeleteWorkflow_DBCompletedEventHandler DeleteWorkflow_DBCompleted {
            add {
                DeleteWorkflow_DBCompletedEventHandler DeleteWorkflow_DBCompleted2 = this.deleteWorkflow_DBCompleted;
                DeleteWorkflow_DBCompletedEventHandler DeleteWorkflow_DBCompleted3;
                do {
                    DeleteWorkflow_DBCompleted3 = DeleteWorkflow_DBCompleted2;
                    // The cast here does not fail: both arguments are
                    // DeleteWorkflow_DBCompletedEventHandler, and Combine returns a delegate of
                    // that same type or null.
                    DeleteWorkflow_DBCompletedEventHandler DeleteWorkflow_DBCompleted4 = ((DeleteWorkflow_DBCompletedEventHandler)(System.Delegate.Combine(DeleteWorkflow_DBCompleted3, value)));
                    DeleteWorkflow_DBCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorkflow_DBCompleted, DeleteWorkflow_DBCompleted4, DeleteWorkflow_DBCompleted3);
                }
                while ((DeleteWorkflow_DBCompleted2 != DeleteWorkflow_DBCompleted3));
            }
            remove {
                DeleteWorkflow_DBCompletedEventHandler DeleteWorkflow_DBCompleted2 = this.deleteWorkflow_DBCompleted;
                DeleteWorkflow_DBCompletedEventHandler DeleteWorkflow_DBCompleted3;
                do {
                    DeleteWorkflow_DBCompleted3 = DeleteWorkflow_DBCompleted2;
                    // The cast back from System.Delegate keeps the field strongly typed. Remove
                    // may return null, and that casts to a null handler without error.
                    DeleteWorkflow_DBCompletedEventHandler DeleteWorkflow_DBCompleted4 = ((DeleteWorkflow_DBCompletedEventHandler)(System.Delegate.Remove(DeleteWorkflow_DBCompleted3, value)));
                    DeleteWorkflow_DBCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorkflow_DBCompleted, DeleteWorkflow_DBCompleted4, DeleteWorkflow_DBCompleted3);
                }
                while ((DeleteWorkflow_DBCompleted2 != DeleteWorkflow_DBCompleted3));
            }
        }
        
        /// <summary>
        /// UpdateDataTableStructureCompleted follows the same pattern. Its add and remove share no
        /// state with other events, so traffic on one event never causes retries on another.
        /// </summary>
        public event UpdateDataTableStructureCompletedEventHandler UpdateDataTableStructureCompleted {
            add {
                UpdateDataTableStructureCompletedEventHandler UpdateDataTableStructureCompleted2 = this.updateDataTableStructureCompleted;
                UpdateDataTableStructureCompletedEventHandler UpdateDataTableStructureCompleted3;
                do {
                    // Copying the last observed value into UpdateDataTableStructureCompleted3 at
                    // the top of each pass fixes the expected value. Both Combine and
                    // CompareExchange then work from that same value, which keeps them in step.
                    UpdateDataTableStructureCompleted3 = UpdateDataTableStructureCompleted2;
                    UpdateDataTableStructureCompletedEventHandler UpdateDataTableStructureCompleted4 = ((UpdateDataTableStructureCompletedEventHandler)(System.Delegate.Combine(UpdateDataTableStructureCompleted3, value)));
                    UpdateDataTableStructureCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.updateDataTableStructureCompleted, UpdateDataTableStructureCompleted4, UpdateDataTableStructureCompleted3);
                }
                while ((UpdateDataTableStructureCompleted2 != UpdateDataTableStructureCompleted3));
            }
            remove {
                UpdateDataTableStructureCompletedEventHandler UpdateDataTableStructureCompleted2 = this.updateDataTableStructureCompleted;
                UpdateDataTableStructureCompletedEventHandler UpdateDataTableStructureCompleted3;
                do {
                    UpdateDataTableStructureCompleted3 = UpdateDataTableStructureCompleted2;
                    UpdateDataTableStructureCompletedEventHandler UpdateDataTableStructureCompleted4 = ((UpdateDataTableStructureCompletedEventHandler)(System.Delegate.Remove(UpdateDataTableStructureCompleted3, value)));
                    // Example: the snapshot is [a,b] and Remove(b) builds [a]. If the field is
                    // still [a,b], it becomes [a] and the returned [a,b] ends the loop; otherwise
                    // the current list is tried again.
                    UpdateDataTableStructureCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.updateDataTableStructureCompleted, UpdateDataTableStructureCompleted4, UpdateDataTableStructureCompleted3);
                }
                while ((UpdateDataTableStructureCompleted2 != UpdateDataTableStructureCompleted3));
            }
        }
        
        /// <summary>
        /// ActiveDirectoryInfoCompleted keeps its subscribers in activeDirectoryInfoCompleted. The
        /// accessors take no lock on the instance, so they cannot deadlock with code that locks it.
        /// </summary>
        public event ActiveDirectoryInfoCompletedEventHandler ActiveDirectoryInfoCompleted {
            add {
                ActiveDirectoryInfoCompletedEventHandler ActiveDirectoryInfoCompleted2 = this.activeDirectoryInfoCompleted;
                ActiveDirectoryInfoCompletedEventHandler ActiveDirectoryInfoCompleted3;
                do {
                    ActiveDirectoryInfoCompleted3 = ActiveDirectoryInfoCompleted2;
                    ActiveDirectoryInfoCompletedEventHandler ActiveDirectoryInfoCompleted4 = ((ActiveDirectoryInfoCompletedEventHandler)(System.Delegate.Combine(ActiveDirectoryInfoCompleted3, value)));
                    // There is no upper bound on retries. Under steady contention a thread keeps
                    // looping until one of its swaps wins, but each failure means some other
                    // thread's change did land.
                    ActiveDirectoryInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.activeDirectoryInfoCompleted, ActiveDirectoryInfoCompleted4, ActiveDirectoryInfoCompleted3);
                }
                while ((ActiveDirectoryInfoCompleted2 != ActiveDirectoryInfoCompleted3));
            }
            remove {
                ActiveDirectoryInfoCompletedEventHandler ActiveDirectoryInfoCompleted2 = this.activeDirectoryInfoCompleted;
                ActiveDirectoryInfoCompletedEventHandler ActiveDirectoryInfoCompleted3;
                do {
                    // Because each pass takes a fresh snapshot here, the removal applies to the
                    // most recent list, not the one read at entry.
                    ActiveDirectoryInfoCompleted3 = ActiveDirectoryInfoCompleted2;
                    ActiveDirectoryInfoCompletedEventHandler ActiveDirectoryInfoCompleted4 = ((ActiveDirectoryInfoCompletedEventHandler)(System.Delegate.Remove(ActiveDirectoryInfoCompleted3, value)));
                    ActiveDirectoryInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.activeDirectoryInfoCompleted, ActiveDirectoryInfoCompleted4, ActiveDirectoryInfoCompleted3);
                }
                while ((ActiveDirectoryInfoCompleted2 != ActiveDirectoryInfoCompleted3));
            }
        }
        
        /// <summary>
        /// ActiveDirectoryInfoByIndexCompleted uses the same scheme over
        /// activeDirectoryInfoByIndexCompleted. A published list never changes afterwards, so it
        /// can be copied and invoked without holding anything.
        /// </summary>
        public event ActiveDirectoryInfoByIndexCompletedEventHandler ActiveDirectoryInfoByIndexCompleted {
            add {
                ActiveDirectoryInfoByIndexCompletedEventHandler ActiveDirectoryInfoByIndexCompleted2 = this.activeDirectoryInfoByIndexCompleted;
                ActiveDirectoryInfoByIndexCompletedEventHandler ActiveDirectoryInfoByIndexCompleted3;
                do {
                    ActiveDirectoryInfoByIndexCompleted3 = ActiveDirectoryInfoByIndexCompleted2;
                    // Combining two separate delegates for the same method yields a list with two
                    // entries, because Combine does not merge equal handlers.
                    ActiveDirectoryInfoByIndexCompletedEventHandler ActiveDirectoryInfoByIndexCompleted4 = ((ActiveDirectoryInfoByIndexCompletedEventHandler)(System.Delegate.Combine(ActiveDirectoryInfoByIndexCompleted3, value)));
                    ActiveDirectoryInfoByIndexCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.activeDirectoryInfoByIndexCompleted, ActiveDirectoryInfoByIndexCompleted4, ActiveDirectoryInfoByIndexCompleted3);
                }
                while ((ActiveDirectoryInfoByIndexCompleted2 != ActiveDirectoryInfoByIndexCompleted3));
            }
            remove {
                ActiveDirectoryInfoByIndexCompletedEventHandler ActiveDirectoryInfoByIndexCompleted2 = this.activeDirectoryInfoByIndexCompleted;
                ActiveDirectoryInfoByIndexCompletedEventHandler ActiveDirectoryInfoByIndexCompleted3;
                do {
                    ActiveDirectoryInfoByIndexCompleted3 = ActiveDirectoryInfoByIndexCompleted2;
                    // Two concurrent unsubscribes of the same handler remove two entries only if
                    // the handler was in the list twice. Otherwise the second finds no match and
                    // leaves the list as the first left it.
                    ActiveDirectoryInfoByIndexCompletedEventHandler ActiveDirectoryInfoByIndexCompleted4 = ((ActiveDirectoryInfoByIndexCompletedEventHandler)(System.Delegate.Remove(ActiveDirectoryInfoByIndexCompleted3, value)));
                    ActiveDirectoryInfoByIndexCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.activeDirectoryInfoByIndexCompleted, ActiveDirectoryInfoByIndexCompleted4, ActiveDirectoryInfoByIndexCompleted3);
                }
                while ((ActiveDirectoryInfoByIndexCompleted2 != ActiveDirectoryInfoByIndexCompleted3));
            }
        }
        
        /// <summary>
        /// UpdateActiveDirectoryStatusCompleted keeps its list in
        /// updateActiveDirectoryStatusCompleted. These accessor bodies run when callers use += and
        /// -= on the event.
        /// </summary>
        public event UpdateActiveDirectoryStatusCompletedEventHandler UpdateActiveDirectoryStatusCompleted {
            add {
                UpdateActiveDirectoryStatusCompletedEventHandler UpdateActiveDirectoryStatusCompleted2 = this.updateActiveDirectoryStatusCompleted;
                UpdateActiveDirectoryStatusCompletedEventHandler UpdateActiveDirectoryStatusCompleted3;
                do {
                    UpdateActiveDirectoryStatusCompleted3 = UpdateActiveDirectoryStatusCompleted2;
                    UpdateActiveDirectoryStatusCompletedEventHandler UpdateActiveDirectoryStatusCompleted4 = ((UpdateActiveDirectoryStatusCompletedEventHandler)(System.Delegate.Combine(UpdateActiveDirectoryStatusCompleted3, value)));
                    // Only the field write is atomic. Combine runs before it on a private
                    // snapshot, so it may execute several times for one subscription when other
                    // threads interfere.
                    UpdateActiveDirectoryStatusCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.updateActiveDirectoryStatusCompleted, UpdateActiveDirectoryStatusCompleted4, UpdateActiveDirectoryStatusCompleted3);
                }
                while ((UpdateActiveDirectoryStatusCompleted2 != UpdateActiveDirectoryStatusCompleted3));
            }
            remove {
                UpdateActiveDirectoryStatusCompletedEventHandler UpdateActiveDirectoryStatusCompleted2 = this.updateActiveDirectoryStatusCompleted;
                UpdateActiveDirectoryStatusCompletedEventHandler UpdateActiveDirectoryStatusCompleted3;
                do {
                    UpdateActiveDirectoryStatusCompleted3 = UpdateActiveDirectoryStatusCompleted2;
                    // Suppose a concurrent add put value into the list after the snapshot. This
                    // pass then removes nothing and the swap fails, so the next pass removes the
                    // newly added copy.
                    UpdateActiveDirectoryStatusCompletedEventHandler UpdateActiveDirectoryStatusCompleted4 = ((UpdateActiveDirectoryStatusCompletedEventHandler)(System.Delegate.Remove(UpdateActiveDirectoryStatusCompleted3, value)));
                    UpdateActiveDirectoryStatusCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.updateActiveDirectoryStatusCompleted, UpdateActiveDirectoryStatusCompleted4, UpdateActiveDirectoryStatusCompleted3);
                }
                while ((UpdateActiveDirectoryStatusCompleted2 != UpdateActiveDirectoryStatusCompleted3));
            }
        }
        
        /// <summary>
        /// BiaoInfoCompleted stores its handlers in biaoInfoCompleted. As with the other events,
        /// when an unsubscribe overlaps an add on another thread, both effects stay in place.
        /// </summary>
        public event BiaoInfoCompletedEventHandler BiaoInfoCompleted {
            add {
                BiaoInfoCompletedEventHandler BiaoInfoCompleted2 = this.biaoInfoCompleted;
                BiaoInfoCompletedEventHandler BiaoInfoCompleted3;
                do {
                    BiaoInfoCompleted3 = BiaoInfoCompleted2;
                    // Handler order after racing adds depends on which swap wins. Code that relies
                    // on handler order should not subscribe from several threads at once.
                    BiaoInfoCompletedEventHandler BiaoInfoCompleted4 = ((BiaoInfoCompletedEventHandler)(System.Delegate.Combine(BiaoInfoCompleted3, value)));
                    BiaoInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.biaoInfoCompleted, BiaoInfoCompleted4, BiaoInfoCompleted3);
                }
                while ((BiaoInfoCompleted2 != BiaoInfoCompleted3));
            }
            remove {
                BiaoInfoCompletedEventHandler BiaoInfoCompleted2 = this.biaoInfoCompleted;
                BiaoInfoCompletedEventHandler BiaoInfoCompleted3;
                do {
                    BiaoInfoCompleted3 = BiaoInfoCompleted2;
                    // Remove keeps the entries before and after the removed run in their original
                    // order, so [a,b,c] minus b gives [a,c].
                    BiaoInfoCompletedEventHandler BiaoInfoCompleted4 = ((BiaoInfoCompletedEventHandler)(System.Delegate.Remove(BiaoInfoCompleted3, value)));
                    BiaoInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.biaoInfoCompleted, BiaoInfoCompleted4, BiaoInfoCompleted3);
                }
                while ((BiaoInfoCompleted2 != BiaoInfoCompleted3));
            }
        }
        
        /// <summary>
        /// InsertBiaoInfoCompleted keeps its subscribers in insertBiaoInfoCompleted under the same
        /// loop. Here value is the delegate on the right of += or -=.
        /// </summary>
        public event InsertBiaoInfoCompletedEventHandler InsertBiaoInfoCompleted {
            add {
                InsertBiaoInfoCompletedEventHandler InsertBiaoInfoCompleted2 = this.insertBiaoInfoCompleted;
                InsertBiaoInfoCompletedEventHandler InsertBiaoInfoCompleted3;
                do {
                    InsertBiaoInfoCompleted3 = InsertBiaoInfoCompleted2;
                    InsertBiaoInfoCompletedEventHandler InsertBiaoInfoCompleted4 = ((InsertBiaoInfoCompletedEventHandler)(System.Delegate.Combine(InsertBiaoInfoCompleted3, value)));
                    // Success is judged by what CompareExchange returns, not by re-reading the
                    // field. A change made right after the swap therefore cannot turn a successful
                    // pass into a retry.
                    InsertBiaoInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.insertBiaoInfoCompleted, InsertBiaoInfoCompleted4, InsertBiaoInfoCompleted3);
                }
                while ((InsertBiaoInfoCompleted2 != InsertBiaoInfoCompleted3));
            }
            remove {
                InsertBiaoInfoCompletedEventHandler InsertBiaoInfoCompleted2 = this.insertBiaoInfoCompleted;
                InsertBiaoInfoCompletedEventHandler InsertBiaoInfoCompleted3;
                do {
                    InsertBiaoInfoCompleted3 = InsertBiaoInfoCompleted2;
                    // Removing the last occurrence matters when one handler sits in two places.
                    // [h,a,h] minus h gives [h,a], which keeps the earlier call position.
                    InsertBiaoInfoCompletedEventHandler InsertBiaoInfoCompleted4 = ((InsertBiaoInfoCompletedEventHandler)(System.Delegate.Remove(InsertBiaoInfoCompleted3, value)));
                    InsertBiaoInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.insertBiaoInfoCompleted, InsertBiaoInfoCompleted4, InsertBiaoInfoCompleted3);
                }
                while ((InsertBiaoInfoCompleted2 != InsertBiaoInfoCompleted3));
            }
        }

        /// <summary>
        /// CheckAndCreateWorkflow_DBCompleted manages checkAndCreateWorkflow_DBCompleted the same
        /// way. An empty list is stored as null, because Combine and Remove both use null for no
        /// handlers.
        /// </summary>
        public event CheckAndCreateWorkflow_DBCompletedEventHandler CheckAndCreateWorkflow_DBCompleted {
            add {
                CheckAndCreateWorkflow_DBCompletedEventHandler CheckAndCreateWorkflow_DBCompleted2 = this.checkAndCreateWorkflow_DBCompleted;
                CheckAndCreateWorkflow_DBCompletedEventHandler CheckAndCreateWorkflow_DBCompleted3;
                do {
                    CheckAndCreateWorkflow_DBCompleted3 = CheckAndCreateWorkflow_DBCompleted2;
                    CheckAndCreateWorkflow_DBCompletedEventHandler CheckAndCreateWorkflow_DBCompleted4 = ((CheckAndCreateWorkflow_DBCompletedEventHandler)(System.Delegate.Combine(CheckAndCreateWorkflow_DBCompleted3, value)));
                    // Example: the field is null and two threads add a and b. One swap turns null
                    // into a; the other fails, gets a back, combines it to [a,b], and stores that.
                    CheckAndCreateWorkflow_DBCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.checkAndCreateWorkflow_DBCompleted, CheckAndCreateWorkflow_DBCompleted4, CheckAndCreateWorkflow_DBCompleted3);
                }
                while ((CheckAndCreateWorkflow_DBCompleted2 != CheckAndCreateWorkflow_DBCompleted3));
            }
            remove {
                CheckAndCreateWorkflow_DBCompletedEventHandler CheckAndCreateWorkflow_DBCompleted2 = this.checkAndCreateWorkflow_DBCompleted;
                CheckAndCreateWorkflow_DBCompletedEventHandler CheckAndCreateWorkflow_DBCompleted3;
                do {
                    CheckAndCreateWorkflow_DBCompleted3 = CheckAndCreateWorkflow_DBCompleted2;
                    // Remove on a single handler equal to value returns null, and this cast passes
                    // the null through. The next add then starts again from an empty list.
                    CheckAndCreateWorkflow_DBCompletedEventHandler CheckAndCreateWorkflow_DBCompleted4 = ((CheckAndCreateWorkflow_DBCompletedEventHandler)(System.Delegate.Remove(CheckAndCreateWorkflow_DBCompleted3, value)));
                    CheckAndCreateWorkflow_DBCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.checkAndCreateWorkflow_DBCompleted, CheckAndCreateWorkflow_DBCompleted4, CheckAndCreateWorkflow_DBCompleted3);
                }
                while ((CheckAndCreateWorkflow_DBCompleted2 != CheckAndCreateWorkflow_DBCompleted3));
            }
        }

        /// <summary>
        /// HasCodeRuleCompleted keeps its list in hasCodeRuleCompleted. After the loop, the field
        /// holds exactly the result of the last winning swap, with no intermediate writes.
        /// </summary>
        public event HasCodeRuleCompletedEventHandler HasCodeRuleCompleted {
            add {
                HasCodeRuleCompletedEventHandler HasCodeRuleCompleted2 = this.hasCodeRuleCompleted;
                HasCodeRuleCompletedEventHandler HasCodeRuleCompleted3;
                do {
                    HasCodeRuleCompleted3 = HasCodeRuleCompleted2;
                    HasCodeRuleCompletedEventHandler HasCodeRuleCompleted4 = ((HasCodeRuleCompletedEventHandler)(System.Delegate.Combine(HasCodeRuleCompleted3, value)));
                    // A swap attempt writes nothing when it loses, so a failed pass has no visible
                    // effect on the event.
                    HasCodeRuleCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hasCodeRuleCompleted, HasCodeRuleCompleted4, HasCodeRuleCompleted3);
                }
                while ((HasCodeRuleCompleted2 != HasCodeRuleCompleted3));
            }
            remove {
                HasCodeRuleCompletedEventHandler HasCodeRuleCompleted2 = this.hasCodeRuleCompleted;
                HasCodeRuleCompletedEventHandler HasCodeRuleCompleted3;
                do {
                    HasCodeRuleCompleted3 = HasCodeRuleCompleted2;
                    // The removal is computed from the snapshot, not the live field.
                    // CompareExchange keeps the result only while that snapshot is still current.
                    HasCodeRuleCompletedEventHandler HasCodeRuleCompleted4 = ((HasCodeRuleCompletedEventHandler)(System.Delegate.Remove(HasCodeRuleCompleted3, value)));
                    HasCodeRuleCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.hasCodeRuleCompleted, HasCodeRuleCompleted4, HasCodeRuleCompleted3);
                }
                while ((HasCodeRuleCompleted2 != HasCodeRuleCompleted3));
            }
        }

        /// <summary>
        /// DeleteActiveDirectoryCompleted uses the same compare-and-swap accessors over
        /// deleteActiveDirectoryCompleted. Subscriptions made from different threads can therefore
        /// interleave.
        /// </summary>
        public event DeleteActiveDirectoryCompletedEventHandler DeleteActiveDirectoryCompleted {
            add {
                DeleteActiveDirectoryCompletedEventHandler DeleteActiveDirectoryCompleted2 = this.deleteActiveDirectoryCompleted;
                DeleteActiveDirectoryCompletedEventHandler DeleteActiveDirectoryCompleted3;
                do {
                    DeleteActiveDirectoryCompleted3 = DeleteActiveDirectoryCompleted2;
                    // Subscribing with a delegate that is already multicast adds its entries as a
                    // block. A later -= with that same delegate takes the block out again,
                    // provided it still sits together.
                    DeleteActiveDirectoryCompletedEventHandler DeleteActiveDirectoryCompleted4 = ((DeleteActiveDirectoryCompletedEventHandler)(System.Delegate.Combine(DeleteActiveDirectoryCompleted3, value)));
                    DeleteActiveDirectoryCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.deleteActiveDirectoryCompleted, DeleteActiveDirectoryCompleted4, DeleteActiveDirectoryCompleted3);
                }
                while ((DeleteActiveDirectoryCompleted2 != DeleteActiveDirectoryCompleted3));
            }
            remove {
                DeleteActiveDirectoryCompletedEventHandler DeleteActiveDirectoryCompleted2 = this.deleteActiveDirectoryCompleted;
                DeleteActiveDirectoryCompletedEventHandler DeleteActiveDirectoryCompleted3;
                do {
                    DeleteActiveDirectoryCompleted3 = DeleteActiveDirectoryCompleted2;
                    // After a successful removal the old list object still exists unchanged, so
                    // anyone holding it still sees the removed handler in it.
                    DeleteActiveDirectoryCompletedEventHandler DeleteActiveDirectoryCompleted4 = ((DeleteActiveDirectoryCompletedEventHandler)(System.Delegate.Remove(DeleteActiveDirectoryCompleted3, value)));
                    DeleteActiveDirectoryCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.deleteActiveDirectoryCompleted, DeleteActiveDirectoryCompleted4, DeleteActiveDirectoryCompleted3);
                }
                while ((DeleteActiveDirectoryCompleted2 != DeleteActiveDirectoryCompleted3));
            }
        }

        /// <summary>
        /// GetTableScriptCompleted keeps its handlers in getTableScriptCompleted. The accessors
        /// return nothing and raise no error on a lost race; they just try again.
        /// </summary>
        public event GetTableScriptCompletedEventHandler GetTableScriptCompleted {
            add {
                GetTableScriptCompletedEventHandler GetTableScriptCompleted2 = this.getTableScriptCompleted;
                GetTableScriptCompletedEventHandler GetTableScriptCompleted3;
                do {
                    GetTableScriptCompleted3 = GetTableScriptCompleted2;
                    // With three handlers [a,b,c], adding d yields [a,b,c,d], and the snapshot
                    // object [a,b,c] stays as it was.
                    GetTableScriptCompletedEventHandler GetTableScriptCompleted4 = ((GetTableScriptCompletedEventHandler)(System.Delegate.Combine(GetTableScriptCompleted3, value)));
                    GetTableScriptCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getTableScriptCompleted, GetTableScriptCompleted4, GetTableScriptCompleted3);
                }
                while ((GetTableScriptCompleted2 != GetTableScriptCompleted3));
            }
            remove {
                GetTableScriptCompletedEventHandler GetTableScriptCompleted2 = this.getTableScriptCompleted;
                GetTableScriptCompletedEventHandler GetTableScriptCompleted3;
                do {
                    GetTableScriptCompleted3 = GetTableScriptCompleted2;
                    // A -= with a delegate for the same method but a different target does not
                    // match, because Remove requires both target and method to be equal.
                    GetTableScriptCompletedEventHandler GetTableScriptCompleted4 = ((GetTableScriptCompletedEventHandler)(System.Delegate.Remove(GetTableScriptCompleted3, value)));
                    GetTableScriptCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getTableScriptCompleted, GetTableScriptCompleted4, GetTableScriptCompleted3);
                }
                while ((GetTableScriptCompleted2 != GetTableScriptCompleted3));
            }
        }

        /// <summary>
        /// GetLocalTableScriptCompleted uses the same loop over getLocalTableScriptCompleted. The
        /// event may have any number of subscribers at any time, including none.
        /// </summary>
        public event GetLocalTableScriptCompletedEventHandler GetLocalTableScriptCompleted {
            add {
                GetLocalTableScriptCompletedEventHandler GetLocalTableScriptCompleted2 = this.getLocalTableScriptCompleted;
                GetLocalTableScriptCompletedEventHandler GetLocalTableScriptCompleted3;
                do {
                    GetLocalTableScriptCompleted3 = GetLocalTableScriptCompleted2;
                    GetLocalTableScriptCompletedEventHandler GetLocalTableScriptCompleted4 = ((GetLocalTableScriptCompletedEventHandler)(System.Delegate.Combine(GetLocalTableScriptCompleted3, value)));
                    // Because the comparison is against the snapshot rather than a lock, a thread
                    // preempted between Combine and this call just fails its swap on waking if
                    // others changed the list meanwhile.
                    GetLocalTableScriptCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getLocalTableScriptCompleted, GetLocalTableScriptCompleted4, GetLocalTableScriptCompleted3);
                }
                while ((GetLocalTableScriptCompleted2 != GetLocalTableScriptCompleted3));
            }
            remove {
                GetLocalTableScriptCompletedEventHandler GetLocalTableScriptCompleted2 = this.getLocalTableScriptCompleted;
                GetLocalTableScriptCompletedEventHandler GetLocalTableScriptCompleted3;
                do {
                    GetLocalTableScriptCompleted3 = GetLocalTableScriptCompleted2;
                    // Example with duplicates at the end: [a,b,a] minus a gives [a,b], minus a
                    // again gives [b], and a third removal leaves [b].
                    GetLocalTableScriptCompletedEventHandler GetLocalTableScriptCompleted4 = ((GetLocalTableScriptCompletedEventHandler)(System.Delegate.Remove(GetLocalTableScriptCompleted3, value)));
                    GetLocalTableScriptCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.getLocalTableScriptCompleted, GetLocalTableScriptCompleted4, GetLocalTableScriptCompleted3);
                }
                while ((GetLocalTableScriptCompleted2 != GetLocalTableScriptCompleted3));
            }
        }

        /// <summary>
        /// WorkFlowDocumentListCompleted keeps its subscribers in workFlowDocumentListCompleted
        /// with the same accessors. Every change replaces the whole list in one reference write.
        /// </summary>
        public event WorkFlowDocumentListCompletedEventHandler WorkFlowDocumentListCompleted {
            add {
                WorkFlowDocumentListCompletedEventHandler WorkFlowDocumentListCompleted2 = this.workFlowDocumentListCompleted;
                WorkFlowDocumentListCompletedEventHandler WorkFlowDocumentListCompleted3;
                do {
                    WorkFlowDocumentListCompleted3 = WorkFlowDocumentListCompleted2;
                    WorkFlowDocumentListCompletedEventHandler WorkFlowDocumentListCompleted4 = ((WorkFlowDocumentListCompletedEventHandler)(System.Delegate.Combine(WorkFlowDocumentListCompleted3, value)));
                    // The returned value becomes the next pass's snapshot through the assignment
                    // at the top of the loop. The retry therefore works on the list that beat this
                    // one.
                    WorkFlowDocumentListCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.workFlowDocumentListCompleted, WorkFlowDocumentListCompleted4, WorkFlowDocumentListCompleted3);
                }
                while ((WorkFlowDocumentListCompleted2 != WorkFlowDocumentListCompleted3));
            }
            remove {
                WorkFlowDocumentListCompletedEventHandler WorkFlowDocumentListCompleted2 = this.workFlowDocumentListCompleted;
                WorkFlowDocumentListCompletedEventHandler WorkFlowDocumentListCompleted3;
                do {
                    WorkFlowDocumentListCompleted3 = WorkFlowDocumentListCompleted2;
                    // Remove never adds entries and never reorders the survivors, so the result is
                    // the snapshot minus at most one run matching value.
                    WorkFlowDocumentListCompletedEventHandler WorkFlowDocumentListCompleted4 = ((WorkFlowDocumentListCompletedEventHandler)(System.Delegate.Remove(WorkFlowDocumentListCompleted3, value)));
                    WorkFlowDocumentListCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.workFlowDocumentListCompleted, WorkFlowDocumentListCompleted4, WorkFlowDocumentListCompleted3);
                }
                while ((WorkFlowDocumentListCompleted2 != WorkFlowDocumentListCompleted3));
            }
        }

        /// <summary>
        /// WorkFlowDocumentInfoCompleted keeps its list in workFlowDocumentInfoCompleted. It has
        /// its own field, so its subscribers do not interfere with those of
        /// WorkFlowDocumentInfoLastCompleted.
        /// </summary>
        public event WorkFlowDocumentInfoCompletedEventHandler WorkFlowDocumentInfoCompleted {
            add {
                WorkFlowDocumentInfoCompletedEventHandler WorkFlowDocumentInfoCompleted2 = this.workFlowDocumentInfoCompleted;
                WorkFlowDocumentInfoCompletedEventHandler WorkFlowDocumentInfoCompleted3;
                do {
                    WorkFlowDocumentInfoCompleted3 = WorkFlowDocumentInfoCompleted2;
                    // When both the snapshot and value are null, Combine yields null, so adding a
                    // null handler to an empty event keeps it empty.
                    WorkFlowDocumentInfoCompletedEventHandler WorkFlowDocumentInfoCompleted4 = ((WorkFlowDocumentInfoCompletedEventHandler)(System.Delegate.Combine(WorkFlowDocumentInfoCompleted3, value)));
                    WorkFlowDocumentInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.workFlowDocumentInfoCompleted, WorkFlowDocumentInfoCompleted4, WorkFlowDocumentInfoCompleted3);
                }
                while ((WorkFlowDocumentInfoCompleted2 != WorkFlowDocumentInfoCompleted3));
            }
            remove {
                WorkFlowDocumentInfoCompletedEventHandler WorkFlowDocumentInfoCompleted2 = this.workFlowDocumentInfoCompleted;
                WorkFlowDocumentInfoCompletedEventHandler WorkFlowDocumentInfoCompleted3;
                do {
                    WorkFlowDocumentInfoCompleted3 = WorkFlowDocumentInfoCompleted2;
                    // Unsubscribing with null leaves the list as it was, because Remove(list,
                    // null) returns list.
                    WorkFlowDocumentInfoCompletedEventHandler WorkFlowDocumentInfoCompleted4 = ((WorkFlowDocumentInfoCompletedEventHandler)(System.Delegate.Remove(WorkFlowDocumentInfoCompleted3, value)));
                    WorkFlowDocumentInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.workFlowDocumentInfoCompleted, WorkFlowDocumentInfoCompleted4, WorkFlowDocumentInfoCompleted3);
                }
                while ((WorkFlowDocumentInfoCompleted2 != WorkFlowDocumentInfoCompleted3));
            }
        }

        /// <summary>
        /// WorkFlowDocumentInfoLastCompleted manages workFlowDocumentInfoLastCompleted the same
        /// way. Its add accessor only ever grows the list by the entries of value.
        /// </summary>
        public event WorkFlowDocumentInfoLastCompletedEventHandler WorkFlowDocumentInfoLastCompleted {
            add {
                WorkFlowDocumentInfoLastCompletedEventHandler WorkFlowDocumentInfoLastCompleted2 = this.workFlowDocumentInfoLastCompleted;
                WorkFlowDocumentInfoLastCompletedEventHandler WorkFlowDocumentInfoLastCompleted3;
                do {
                    WorkFlowDocumentInfoLastCompleted3 = WorkFlowDocumentInfoLastCompleted2;
                    WorkFlowDocumentInfoLastCompletedEventHandler WorkFlowDocumentInfoLastCompleted4 = ((WorkFlowDocumentInfoLastCompletedEventHandler)(System.Delegate.Combine(WorkFlowDocumentInfoLastCompleted3, value)));
                    // Example: the snapshot is [a], value is b, and the new list is [a,b]. The
                    // field is still [a], so it becomes [a,b], [a] comes back, and the loop exits.
                    WorkFlowDocumentInfoLastCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.workFlowDocumentInfoLastCompleted, WorkFlowDocumentInfoLastCompleted4, WorkFlowDocumentInfoLastCompleted3);
                }
                while ((WorkFlowDocumentInfoLastCompleted2 != WorkFlowDocumentInfoLastCompleted3));
            }
            remove {
                WorkFlowDocumentInfoLastCompletedEventHandler WorkFlowDocumentInfoLastCompleted2 = this.workFlowDocumentInfoLastCompleted;
                WorkFlowDocumentInfoLastCompletedEventHandler WorkFlowDocumentInfoLastCompleted3;
                do {
                    WorkFlowDocumentInfoLastCompleted3 = WorkFlowDocumentInfoLastCompleted2;
                    // Suppose another thread removed value first. This Remove then finds nothing
                    // to take, the swap writes back the list that thread left, and the handler is
                    // not removed twice.
                    WorkFlowDocumentInfoLastCompletedEventHandler WorkFlowDocumentInfoLastCompleted4 = ((WorkFlowDocumentInfoLastCompletedEventHandler)(System.Delegate.Remove(WorkFlowDocumentInfoLastCompleted3, value)));
                    WorkFlowDocumentInfoLastCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.workFlowDocumentInfoLastCompleted, WorkFlowDocumentInfoLastCompleted4, WorkFlowDocumentInfoLastCompleted3);
                }
                while ((WorkFlowDocumentInfoLastCompleted2 != WorkFlowDocumentInfoLastCompleted3));
            }
        }

        /// <summary>
        /// InsertWorkFlowDocumentCompleted keeps its subscribers in insertWorkFlowDocumentCompleted
        /// and uses the same lock-free accessors as the events above.
        /// </summary>
        public event InsertWorkFlowDocumentCompletedEventHandler InsertWorkFlowDocumentCompleted {
            add {
                InsertWorkFlowDocumentCompletedEventHandler InsertWorkFlowDocumentCompleted2 = this.insertWorkFlowDocumentCompleted;
                InsertWorkFlowDocumentCompletedEventHandler InsertWorkFlowDocumentCompleted3;
                do {
                    InsertWorkFlowDocumentCompleted3 = InsertWorkFlowDocumentCompleted2;
                    InsertWorkFlowDocumentCompletedEventHandler InsertWorkFlowDocumentCompleted4 = ((InsertWorkFlowDocumentCompletedEventHandler)(System.Delegate.Combine(InsertWorkFlowDocumentCompleted3, value)));
                    // The interlocked operation acts as a full memory fence. The new delegate is
                    // therefore fully built before its reference becomes visible to other threads.
                    InsertWorkFlowDocumentCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.insertWorkFlowDocumentCompleted, InsertWorkFlowDocumentCompleted4, InsertWorkFlowDocumentCompleted3);
                }
                while ((InsertWorkFlowDocumentCompleted2 != InsertWorkFlowDocumentCompleted3));
            }
            remove {
                InsertWorkFlowDocumentCompletedEventHandler InsertWorkFlowDocumentCompleted2 = this.insertWorkFlowDocumentCompleted;
                InsertWorkFlowDocumentCompletedEventHandler InsertWorkFlowDocumentCompleted3;
                do {
                    InsertWorkFlowDocumentCompleted3 = InsertWorkFlowDocumentCompleted2;
                    // Example: the field is [a,b,c] and value is the multicast [a,b]. The result
                    // is [c], because [a,b] occurs as a run at the start.
                    InsertWorkFlowDocumentCompletedEventHandler InsertWorkFlowDocumentCompleted4 = ((InsertWorkFlowDocumentCompletedEventHandler)(System.Delegate.Remove(InsertWorkFlowDocumentCompleted3, value)));
                    InsertWorkFlowDocumentCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.insertWorkFlowDocumentCompleted, InsertWorkFlowDocumentCompleted4, InsertWorkFlowDocumentCompleted3);
                }
                while ((InsertWorkFlowDocumentCompleted2 != InsertWorkFlowDocumentCompleted3));
            }
        }

        /// <summary>
        /// UpdateWorkFlowDocumentCompleted stores its handlers in updateWorkFlowDocumentCompleted.
        /// Its add and remove paths differ only in calling Combine or Remove.
        /// </summary>
        public event UpdateWorkFlowDocumentCompletedEventHandler UpdateWorkFlowDocumentCompleted {
            add {
                UpdateWorkFlowDocumentCompletedEventHandler UpdateWorkFlowDocumentCompleted2 = this.updateWorkFlowDocumentCompleted;
                UpdateWorkFlowDocumentCompletedEventHandler UpdateWorkFlowDocumentCompleted3;
                do {
                    UpdateWorkFlowDocumentCompleted3 = UpdateWorkFlowDocumentCompleted2;
                    // A failed swap here means some other thread changed the list. The next pass
                    // keeps that change and appends value after it.
                    UpdateWorkFlowDocumentCompletedEventHandler UpdateWorkFlowDocumentCompleted4 = ((UpdateWorkFlowDocumentCompletedEventHandler)(System.Delegate.Combine(UpdateWorkFlowDocumentCompleted3, value)));
                    UpdateWorkFlowDocumentCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.updateWorkFlowDocumentCompleted, UpdateWorkFlowDocumentCompleted4, UpdateWorkFlowDocumentCompleted3);
                }
                while ((UpdateWorkFlowDocumentCompleted2 != UpdateWorkFlowDocumentCompleted3));
            }
            remove {
                UpdateWorkFlowDocumentCompletedEventHandler UpdateWorkFlowDocumentCompleted2 = this.updateWorkFlowDocumentCompleted;
                UpdateWorkFlowDocumentCompletedEventHandler UpdateWorkFlowDocumentCompleted3;
                do {
                    UpdateWorkFlowDocumentCompleted3 = UpdateWorkFlowDocumentCompleted2;
                    // Remove returns a shorter list only when the snapshot contains value. The
                    // surrounding loop makes sure the removal is judged against the list that is
                    // current at the moment of the swap.
                    UpdateWorkFlowDocumentCompletedEventHandler UpdateWorkFlowDocumentCompleted4 = ((UpdateWorkFlowDocumentCompletedEventHandler)(System.Delegate.Remove(UpdateWorkFlowDocumentCompleted3, value)));
                    UpdateWorkFlowDocumentCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.updateWorkFlowDocumentCompleted, UpdateWorkFlowDocumentCompleted4, UpdateWorkFlowDocumentCompleted3);
                }
                while ((UpdateWorkFlowDocumentCompleted2 != UpdateWorkFlowDocumentCompleted3));
            }
        }

        /// <summary>
        /// DeleteWorkFlowDocumentCompleted keeps its list in deleteWorkFlowDocumentCompleted,
        /// handled the same way as the other events in this class.
        /// </summary>
        public event DeleteWorkFlowDocumentCompletedEventHandler DeleteWorkFlowDocumentCompleted {
            add {
                DeleteWorkFlowDocumentCompletedEventHandler DeleteWorkFlowDocumentCompleted2 = this.deleteWorkFlowDocumentCompleted;
                DeleteWorkFlowDocumentCompletedEventHandler DeleteWorkFlowDocumentCompleted3;
                do {
                    DeleteWorkFlowDocumentCompleted3 = DeleteWorkFlowDocumentCompleted2;
                    // The first subscription to an empty event stores value itself, not a copy,
                    // because Combine(null, value) returns value.
                    DeleteWorkFlowDocumentCompletedEventHandler DeleteWorkFlowDocumentCompleted4 = ((DeleteWorkFlowDocumentCompletedEventHandler)(System.Delegate.Combine(DeleteWorkFlowDocumentCompleted3, value)));
                    DeleteWorkFlowDocumentCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorkFlowDocumentCompleted, DeleteWorkFlowDocumentCompleted4, DeleteWorkFlowDocumentCompleted3);
                }
                while ((DeleteWorkFlowDocumentCompleted2 != DeleteWorkFlowDocumentCompleted3));
            }
            remove {
                DeleteWorkFlowDocumentCompletedEventHandler DeleteWorkFlowDocumentCompleted2 = this.deleteWorkFlowDocumentCompleted;
                DeleteWorkFlowDocumentCompletedEventHandler DeleteWorkFlowDocumentCompleted3;
                do {
                    DeleteWorkFlowDocumentCompleted3 = DeleteWorkFlowDocumentCompleted2;
                    // Unsubscribing every handler one by one ends with null in the field, the same
                    // state as before any subscription.
                    DeleteWorkFlowDocumentCompletedEventHandler DeleteWorkFlowDocumentCompleted4 = ((DeleteWorkFlowDocumentCompletedEventHandler)(System.Delegate.Remove(DeleteWorkFlowDocumentCompleted3, value)));
                    DeleteWorkFlowDocumentCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.deleteWorkFlowDocumentCompleted, DeleteWorkFlowDocumentCompleted4, DeleteWorkFlowDocumentCompleted3);
                }
                while ((DeleteWorkFlowDocumentCompleted2 != DeleteWorkFlowDocumentCompleted3));
            }
        }

        /// <summary>
        /// WorkFlowDocumentRootPathCompleted, the last event here, keeps its handlers in
        /// workFlowDocumentRootPathCompleted under the same accessors.
        /// </summary>
        public event WorkFlowDocumentRootPathCompletedEventHandler WorkFlowDocumentRootPathCompleted {
            add {
                WorkFlowDocumentRootPathCompletedEventHandler WorkFlowDocumentRootPathCompleted2 = this.workFlowDocumentRootPathCompleted;
                WorkFlowDocumentRootPathCompletedEventHandler WorkFlowDocumentRootPathCompleted3;
                do {
                    WorkFlowDocumentRootPathCompleted3 = WorkFlowDocumentRootPathCompleted2;
                    WorkFlowDocumentRootPathCompletedEventHandler WorkFlowDocumentRootPathCompleted4 = ((WorkFlowDocumentRootPathCompletedEventHandler)(System.Delegate.Combine(WorkFlowDocumentRootPathCompleted3, value)));
                    // Worked sequence: starting empty, adding a gives a, adding b gives [a,b], and
                    // adding a again gives [a,b,a]. Each step is one winning swap.
                    WorkFlowDocumentRootPathCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.workFlowDocumentRootPathCompleted, WorkFlowDocumentRootPathCompleted4, WorkFlowDocumentRootPathCompleted3);
                }
                while ((WorkFlowDocumentRootPathCompleted2 != WorkFlowDocumentRootPathCompleted3));
            }
            remove {
                WorkFlowDocumentRootPathCompletedEventHandler WorkFlowDocumentRootPathCompleted2 = this.workFlowDocumentRootPathCompleted;
                WorkFlowDocumentRootPathCompletedEventHandler WorkFlowDocumentRootPathCompleted3;
                do {
                    WorkFlowDocumentRootPathCompleted3 = WorkFlowDocumentRootPathCompleted2;
                    WorkFlowDocumentRootPathCompletedEventHandler WorkFlowDocumentRootPathCompleted4 = ((WorkFlowDocumentRootPathCompletedEventHandler)(System.Delegate.Remove(WorkFlowDocumentRootPathCompleted3, value)));
                    // Continuing that sequence, removing a gives [a,b], removing b gives [a], and
                    // removing a gives null.
                    WorkFlowDocumentRootPathCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.workFlowDocumentRootPathCompleted, WorkFlowDocumentRootPathCompleted4, WorkFlowDocumentRootPathCompleted3);
                }
                while ((WorkFlowDocumentRootPathCompleted2 != WorkFlowDocumentRootPathCompleted3));
            }
        }
    }
}
