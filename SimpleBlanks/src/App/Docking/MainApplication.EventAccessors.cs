/*
 * Lets callers subscribe and unsubscribe handlers on the application object's delegate fields
 * without taking a lock. Every accessor follows one pattern: read the field, build a new delegate
 * with Delegate.Combine or Delegate.Remove, and publish it with Interlocked.CompareExchange,
 * retrying if another thread changed the field in the meantime. The fields are the only shared
 * state, and each accessor pair touches just its own field, so pairs never block or interfere with
 * one another. Delegates are immutable, so code that reads a field to raise it gets a stable
 * snapshot even while subscriptions change concurrently.
 */
namespace App.Docking
{
    public sealed partial class MainApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable
    {
        
        /// <summary>
        /// Appends handler to the Starting invocation list. The loop is an optimistic
        /// compare-and-swap: it computes a replacement from the value it last saw and commits it
        /// only if the field still holds that exact reference. Otherwise it retries with the newer
        /// value, so two threads subscribing at once both end up in the list and neither overwrites
        /// the other's change.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Starting(System.EventHandler<System.ComponentModel.CancelEventArgs> handler)
        {
            System.EventHandler<System.ComponentModel.CancelEventArgs> current = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> expected = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> updated = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            // Only a snapshot is read here. Nothing is locked, so another thread may replace the
            // field before the exchange below, which is why the loop exists.
            current = this.Starting;
            // The loop condition compares through object casts so the test is reference identity,
            // which is what CompareExchange reports. Delegate's overloaded == compares by value,
            // and two equal but distinct lists would let a stale update pass.
            do {
                expected = current;
                // Combine returns a new delegate and leaves expected untouched. If expected is
                // null the result is just handler. If handler is null the result is expected
                // itself, so the exchange stores the same reference and nothing changes.
                updated = ((System.EventHandler<System.ComponentModel.CancelEventArgs>)(System.Delegate.Combine(expected, handler)));
                // CompareExchange always returns the value the field held beforehand and writes
                // updated only when that value is expected. When current comes back equal to
                // expected the write happened and the loop ends; any other value means a
                // concurrent change, and that value becomes the next attempt's base.
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.CancelEventArgs>>(ref this.Starting, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Takes handler out of the Starting invocation list with the same compare-and-swap retry
        /// used for adding. Delegate.Remove drops the last occurrence of handler's invocation list
        /// within the current list. If handler was never subscribed, the field keeps its current
        /// list.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Starting(System.EventHandler<System.ComponentModel.CancelEventArgs> handler)
        {
            System.EventHandler<System.ComponentModel.CancelEventArgs> current = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> expected = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> updated = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            // A null field is valid input: Remove(null, handler) yields null, the exchange swaps
            // null for null and succeeds on the first pass.
            current = this.Starting;
            do {
                expected = current;
                // Example: the list holds A, B, C and handler is B; updated becomes A, C. If the
                // list holds only B, updated is null rather than an empty delegate.
                updated = ((System.EventHandler<System.ComponentModel.CancelEventArgs>)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.CancelEventArgs>>(ref this.Starting, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Opened, which uses the plain EventHandler signature rather than a generic
        /// argument type. The retry logic is identical to the other add accessors.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Opened(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Opened;
            // Trace of a race: this thread reads null, then another thread installs A. The
            // exchange expecting null fails and returns A, so the second pass combines A with
            // handler and commits A, handler.
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Combine(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Opened, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from Opened. Passing a handler that isn't in the list is harmless: Remove
        /// returns the same reference, the exchange writes it back unchanged, and the loop exits.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Opened(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            // Reading the field directly here skips the event wrapper, so the accessor sees the
            // raw delegate, which may be null.
            current = this.Opened;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Opened, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Exiting2, whose handlers take CancelEventArgs. Combine appends to the end,
        /// so when the multicast delegate is invoked, handlers run in the order they were added.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Exiting2(System.EventHandler<System.ComponentModel.CancelEventArgs> handler)
        {
            System.EventHandler<System.ComponentModel.CancelEventArgs> current = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> expected = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> updated = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            current = this.Exiting2;
            do {
                expected = current;
                updated = ((System.EventHandler<System.ComponentModel.CancelEventArgs>)(System.Delegate.Combine(expected, handler)));
                // The generic argument pins the exchange to the field's exact delegate type, so
                // the cast on the line above is the only conversion needed.
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.CancelEventArgs>>(ref this.Exiting2, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from Exiting2. With duplicates, one call removes one copy. Example: list A,
        /// B, A with handler A becomes A, B, and the remaining A still runs.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Exiting2(System.EventHandler<System.ComponentModel.CancelEventArgs> handler)
        {
            System.EventHandler<System.ComponentModel.CancelEventArgs> current = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> expected = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> updated = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            current = this.Exiting2;
            do {
                expected = current;
                updated = ((System.EventHandler<System.ComponentModel.CancelEventArgs>)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.CancelEventArgs>>(ref this.Exiting2, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Loaded. Nothing prevents duplicates: adding the same handler twice makes
        /// it run twice per invocation, and it then needs two remove calls.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Loaded(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Loaded;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Combine(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Loaded, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from Loaded. Removing the last remaining handler sets the field to null, so
        /// whatever reads the field later must be prepared for null.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Loaded(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Loaded;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Remove(expected, handler)));
                // The loop can repeat several times under contention, but each pass rereads the
                // latest value, so it ends once this thread's exchange lands.
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Loaded, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Initializing, another field typed for CancelEventArgs handlers. It uses
        /// the same lock-free append as the other add accessors.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Initializing(System.EventHandler<System.ComponentModel.CancelEventArgs> handler)
        {
            System.EventHandler<System.ComponentModel.CancelEventArgs> current = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> expected = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> updated = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            // Only this field is read and written. The other events keep separate fields, so
            // contention here never delays them.
            current = this.Initializing;
            do {
                expected = current;
                updated = ((System.EventHandler<System.ComponentModel.CancelEventArgs>)(System.Delegate.Combine(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.CancelEventArgs>>(ref this.Initializing, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from Initializing. Remove matches by delegate equality, meaning the same
        /// method on the same target. A freshly created lambda with a different closure won't match
        /// an earlier one, and the call leaves the list as it was.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Initializing(System.EventHandler<System.ComponentModel.CancelEventArgs> handler)
        {
            System.EventHandler<System.ComponentModel.CancelEventArgs> current = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> expected = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            System.EventHandler<System.ComponentModel.CancelEventArgs> updated = default(System.EventHandler<System.ComponentModel.CancelEventArgs>);
            current = this.Initializing;
            do {
                expected = current;
                updated = ((System.EventHandler<System.ComponentModel.CancelEventArgs>)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.ComponentModel.CancelEventArgs>>(ref this.Initializing, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Started2, a plain EventHandler field, using the shared
        /// combine-and-exchange loop.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Started2(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            // The initial read can be stale by the time the exchange runs. Correctness comes from
            // the exchange's identity check, not from this read.
            current = this.Started2;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Combine(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Started2, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from Started2. A null handler is a no-op: Remove with a null value returns
        /// the source list unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Started2(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Started2;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Started2, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to MainFormClosing, typed for the Windows Forms FormClosingEventArgs. Its add
        /// path uses the same retry as the others.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_MainFormClosing(System.EventHandler<System.Windows.Forms.FormClosingEventArgs> handler)
        {
            System.EventHandler<System.Windows.Forms.FormClosingEventArgs> current = default(System.EventHandler<System.Windows.Forms.FormClosingEventArgs>);
            System.EventHandler<System.Windows.Forms.FormClosingEventArgs> expected = default(System.EventHandler<System.Windows.Forms.FormClosingEventArgs>);
            System.EventHandler<System.Windows.Forms.FormClosingEventArgs> updated = default(System.EventHandler<System.Windows.Forms.FormClosingEventArgs>);
            current = this.MainFormClosing;
            do {
                expected = current;
                // The new list is expected's handlers followed by handler. Example: with A, B
                // already present the result is A, B, handler.
                updated = ((System.EventHandler<System.Windows.Forms.FormClosingEventArgs>)(System.Delegate.Combine(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.Windows.Forms.FormClosingEventArgs>>(ref this.MainFormClosing, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from MainFormClosing. When handler is a multicast delegate, Remove takes
        /// out its whole sequence only if that sequence appears contiguously in the current list.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_MainFormClosing(System.EventHandler<System.Windows.Forms.FormClosingEventArgs> handler)
        {
            System.EventHandler<System.Windows.Forms.FormClosingEventArgs> current = default(System.EventHandler<System.Windows.Forms.FormClosingEventArgs>);
            System.EventHandler<System.Windows.Forms.FormClosingEventArgs> expected = default(System.EventHandler<System.Windows.Forms.FormClosingEventArgs>);
            System.EventHandler<System.Windows.Forms.FormClosingEventArgs> updated = default(System.EventHandler<System.Windows.Forms.FormClosingEventArgs>);
            current = this.MainFormClosing;
            do {
                expected = current;
                updated = ((System.EventHandler<System.Windows.Forms.FormClosingEventArgs>)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.Windows.Forms.FormClosingEventArgs>>(ref this.MainFormClosing, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to MainFormClosed, typed for FormClosedEventArgs, using the lock-free append.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_MainFormClosed(System.EventHandler<System.Windows.Forms.FormClosedEventArgs> handler)
        {
            System.EventHandler<System.Windows.Forms.FormClosedEventArgs> current = default(System.EventHandler<System.Windows.Forms.FormClosedEventArgs>);
            System.EventHandler<System.Windows.Forms.FormClosedEventArgs> expected = default(System.EventHandler<System.Windows.Forms.FormClosedEventArgs>);
            System.EventHandler<System.Windows.Forms.FormClosedEventArgs> updated = default(System.EventHandler<System.Windows.Forms.FormClosedEventArgs>);
            current = this.MainFormClosed;
            do {
                expected = current;
                updated = ((System.EventHandler<System.Windows.Forms.FormClosedEventArgs>)(System.Delegate.Combine(expected, handler)));
                // When this succeeds, every thread that reads the field afterwards sees the list
                // that includes handler.
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.Windows.Forms.FormClosedEventArgs>>(ref this.MainFormClosed, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from MainFormClosed. It leaves the field null once no handlers remain.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_MainFormClosed(System.EventHandler<System.Windows.Forms.FormClosedEventArgs> handler)
        {
            System.EventHandler<System.Windows.Forms.FormClosedEventArgs> current = default(System.EventHandler<System.Windows.Forms.FormClosedEventArgs>);
            System.EventHandler<System.Windows.Forms.FormClosedEventArgs> expected = default(System.EventHandler<System.Windows.Forms.FormClosedEventArgs>);
            System.EventHandler<System.Windows.Forms.FormClosedEventArgs> updated = default(System.EventHandler<System.Windows.Forms.FormClosedEventArgs>);
            current = this.MainFormClosed;
            do {
                expected = current;
                updated = ((System.EventHandler<System.Windows.Forms.FormClosedEventArgs>)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler<System.Windows.Forms.FormClosedEventArgs>>(ref this.MainFormClosed, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }

        /// <summary>
        /// Subscribes to ContentContainerChanged, whose handlers take the DevExpress WindowsUI
        /// ContentContainerEventArgs. Only the argument type differs from the standard pattern.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_ContentContainerChanged(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> handler)
        {
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> current = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>);
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> expected = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>);
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> updated = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>);
                current = this.ContentContainerChanged;
                do 
                {
                    expected = current;
                    updated = ((System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>)(System.Delegate.Combine(expected, handler)));
                    // A failed exchange means another subscriber won the race. Its list comes back
                    // here and is used on the next pass.
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>>(ref this.ContentContainerChanged, updated, expected);
                }
                while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from ContentContainerChanged by removing the last matching occurrence and
        /// retrying if the field moved.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_ContentContainerChanged(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> handler)
        {
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> current = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>);
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> expected = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>);
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> updated = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>);
                current = this.ContentContainerChanged;
                do 
                {
                    expected = current;
                    updated = ((System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>)(System.Delegate.Remove(expected, handler)));
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs>>(ref this.ContentContainerChanged, updated, expected);
                }
                while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to QueryControlRequested, typed for DevExpress QueryControlEventArgs, through
        /// the same combine-and-exchange loop.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_QueryControlRequested(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> handler)
        {
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> current = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>);
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> expected = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>);
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> updated = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>);
                current = this.QueryControlRequested;
                do 
                {
                    expected = current;
                    // Combine never modifies expected, so a thread concurrently invoking the old
                    // list still runs exactly the handlers it saw.
                    updated = ((System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>)(System.Delegate.Combine(expected, handler)));
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>>(ref this.QueryControlRequested, updated, expected);
                }
                while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from QueryControlRequested. A thread that has already read the old list may
        /// still call handler once after this returns, because that snapshot still includes it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_QueryControlRequested(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> handler)
        {
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> current = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>);
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> expected = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>);
                System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> updated = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>);
                current = this.QueryControlRequested;
                do 
                {
                    expected = current;
                    updated = ((System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>)(System.Delegate.Remove(expected, handler)));
                    current = System.Threading.Interlocked.CompareExchange<System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>>(ref this.QueryControlRequested, updated, expected);
                }
                while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Stopped, a plain EventHandler field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Stopped(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Stopped;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Combine(expected, handler)));
                // The loop ends only when the returned value is identical to the base used for
                // this pass.
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Stopped, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from Stopped. Removal of a handler not present leaves the field's reference
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Stopped(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Stopped;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Stopped, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Refreshed using the shared lock-free append.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Refreshed(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            // A null field is a valid starting point. Combine with null as the first argument
            // yields handler alone.
            current = this.Refreshed;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Combine(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Refreshed, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from Refreshed. Only one occurrence is removed per call.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Refreshed(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Refreshed;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Refreshed, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Reset with the same combine-and-exchange retry.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Reset(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Reset;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Combine(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Reset, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from Reset. The retry keeps a concurrent subscription from being lost while
        /// this removal commits.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Reset(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Reset;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Reset, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Updated. Note that the local named updated is the candidate delegate, not
        /// this field.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Updated(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Updated;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Combine(expected, handler)));
                // The first argument is the Updated field and the second is the local candidate,
                // so the two same-named values play different roles here.
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Updated, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Unsubscribes from Updated, computing the reduced list from the latest snapshot on each
        /// pass.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void remove_Updated(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Updated;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Remove(expected, handler)));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Updated, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
        
        /// <summary>
        /// Subscribes to Idle with the same lock-free append as the other accessors. Duplicate
        /// subscriptions are kept and each copy runs.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public void add_Idle(System.EventHandler handler)
        {
            System.EventHandler current = default(System.EventHandler);
            System.EventHandler expected = default(System.EventHandler);
            System.EventHandler updated = default(System.EventHandler);
            current = this.Idle;
            do {
                expected = current;
                updated = ((System.EventHandler)(System.Delegate.Combine(expected, handler)));
                // On success Idle holds the old handlers plus handler. On failure the loop retries
                // with the list another thread just stored.
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Idle, updated, expected);
            }
            while ((object)(current) != (object)(expected));
        }
    }
}
