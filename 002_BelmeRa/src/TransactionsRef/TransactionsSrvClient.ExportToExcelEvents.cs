/*
 * Declares two completion events on the service client whose handler lists are updated without
 * locks. Each event keeps its handlers in a private delegate field. Add and remove read that
 * field, build a new combined or reduced delegate, and publish it with
 * Interlocked.CompareExchange. If another thread changed the field in the meantime, they retry, so
 * no concurrent subscription is lost.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Windows.Markup;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {

        /// <summary>
        /// Holds the handlers for ExportToExcelForSlipRecoCompleted and is null while nobody is
        /// subscribed. Delegates are immutable, so the field is replaced on each change rather than
        /// altered.
        /// </summary>
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> exportToExcelForSlipRecoCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelForSlipRecoCompleted {
            add {
                // CompareExchange with null for both the new value and the comparand is an atomic
                // read. It stores null only when the field is already null, so the value never
                // changes, and it returns the current reference.
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForSlipRecoCompleted, null, null);
                // Combine yields a new delegate; when inValue is null the result is just the new
                // handler.
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                // The new delegate is stored only if the field still holds inValue; the return
                // value is whatever the field held at that moment.
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForSlipRecoCompleted, wantedValue, inValue);
                // A mismatch means another thread replaced the field first, so the loop rebuilds
                // from that newer value. For example, A reads H1 while B stores H1+H2; A's swap
                // fails and returns H1+H2, so A retries and produces H1+H2+A's handler.
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForSlipRecoCompleted, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForSlipRecoCompleted, null, null);
                // Remove drops the last occurrence of the handler. An absent handler leaves
                // inValue unchanged, and removing the only handler yields null.
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForSlipRecoCompleted, wantedValue, inValue);
                // Same retry as in add, so a removal racing with another change is applied to the
                // latest list.
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForSlipRecoCompleted, wantedValue, inValue);
                }
            }
        }

        /// <summary>
        /// Handler field for ExportToExcelForInstructionStatusCompleted; null when empty and
        /// replaced the same way.
        /// </summary>
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> exportToExcelForInstructionStatusCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelForInstructionStatusCompleted {
            // Uses the same read, combine and compare-exchange retry as the slip reconciliation
            // event, on this event's own field.
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForInstructionStatusCompleted, null, null);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForInstructionStatusCompleted, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForInstructionStatusCompleted, wantedValue, inValue);
                }
            }
            // Mirrors add with Delegate.Remove; an unsubscribed handler leaves the field as it
            // was.
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForInstructionStatusCompleted, null, null);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForInstructionStatusCompleted, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.exportToExcelForInstructionStatusCompleted, wantedValue, inValue);
                }
            }
        }
    }
}
