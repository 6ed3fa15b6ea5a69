/*
 * Wires thirty-nine Crownwood menu commands of the main form to click handlers, grouped by region
 * into challan, reports, challan TDS, in-process, interest, delayed, late and short deduction, XL
 * and list commands. Each command sits behind a property whose setter, under a lock on the form
 * instance, unhooks the handler from the command being replaced and hooks it onto the new one. A
 * command is therefore wired only when it is assigned through its property. Every handler forwards
 * to one helper that shows a modal information box built from the clicked item's text and a shared
 * title, so the only state involved is the set of backing fields.
 */
using System;
using System.Runtime.CompilerServices;

namespace SureTDSEnt24
{

    public partial class Frm_MDI : System.Windows.Forms.Form
    {

        #region "Menu Commands - Challan"
        /// <summary>
        /// Setting this property moves the Click subscription rather than adding another one.
        /// Assigning command A and then command B detaches the handler from A and attaches it to B,
        /// so clicking A afterwards does nothing. Assigning A twice removes and re-adds the
        /// handler, which leaves exactly one subscription and one message box per click. Writing
        /// the backing field directly skips all of this and leaves the command unwired.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuChallan24Q
        {
            // The getter takes no lock, so a read that races a set on another thread may see
            // either the old or the new command. Reads never change the subscription.
            get { return _mnuChallan24Q; }
            // Synchronized on an instance accessor locks the form instance itself. All thirty-nine
            // setters in this class therefore serialize against one another, and against any other
            // synchronized instance member of this form, not just against writes to this one
            // property.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is built on each set. The removal below still finds the one added
                // by an earlier set because delegate equality compares the target and the method,
                // not the delegate instance.
                EventHandler handler = mnuChallan24Q_Click;
                // The field is null before the first assignment. Without this check, the
                // unsubscribe would dereference null and throw NullReferenceException.
                if (_mnuChallan24Q != null)
                    _mnuChallan24Q.Click -= handler;
                // The order matters: the old command is unhooked before the field changes, and the
                // new one is hooked after. Doing it the other way round would unhook the new
                // command and leave the old one firing.
                _mnuChallan24Q = value;
                // Assigning null is the way to disconnect. The old command loses its handler and
                // nothing new is attached, so the getter then returns null.
                if (_mnuChallan24Q != null)
                    _mnuChallan24Q.Click += handler;
            }
        }

        /// <summary>
        /// Same unhook-assign-hook setter as mnuChallan24Q, bound to mnuChallan26Q_Click.
        /// Reassigning it moves the one subscription to the new command.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuChallan26Q
        {
            get { return _mnuChallan26Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuChallan26Q_Click;
                if (_mnuChallan26Q != null)
                    _mnuChallan26Q.Click -= handler;
                _mnuChallan26Q = value;
                if (_mnuChallan26Q != null)
                    _mnuChallan26Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuChallan27Q_Click. It is private, so only code inside
        /// this form can swap the command.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuChallan27Q
        {
            get { return _mnuChallan27Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuChallan27Q_Click;
                if (_mnuChallan27Q != null)
                    _mnuChallan27Q.Click -= handler;
                _mnuChallan27Q = value;
                if (_mnuChallan27Q != null)
                    _mnuChallan27Q.Click += handler;
            }
        }

        /// <summary>
        /// Unlike the private challan properties, this one is public and virtual. A derived form
        /// that overrides it without calling this setter would store its command without hooking
        /// mnuChallan27EQ_Click, so clicks would do nothing.
        /// </summary>
        public virtual Crownwood.Magic.Menus.MenuCommand mnuChallan27EQ
        {
            get { return _mnuChallan27EQ; }
            // The lock still applies to the base setter when an override calls it. An override's
            // own code runs outside this lock unless it takes one itself.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuChallan27EQ_Click;
                if (_mnuChallan27EQ != null)
                    _mnuChallan27EQ.Click -= handler;
                _mnuChallan27EQ = value;
                if (_mnuChallan27EQ != null)
                    _mnuChallan27EQ.Click += handler;
            }
        }
        #endregion

        #region "Menu Commands - Reports"
        /// <summary>
        /// A public virtual property that moves the mnuEmpDedWiseReports_Click subscription
        /// whenever a new command is assigned.
        /// </summary>
        public virtual Crownwood.Magic.Menus.MenuCommand mnuEmpDedWiseReports
        {
            get { return _mnuEmpDedWiseReports; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is named per property so that each setter always re-binds the same
                // method. Removal on the next set matches it by target and method.
                EventHandler handler = mnuEmpDedWiseReports_Click;
                if (_mnuEmpDedWiseReports != null)
                    _mnuEmpDedWiseReports.Click -= handler;
                _mnuEmpDedWiseReports = value;
                if (_mnuEmpDedWiseReports != null)
                    _mnuEmpDedWiseReports.Click += handler;
            }
        }

        /// <summary>
        /// Same pattern for the salary report command. Assigning null here detaches
        /// mnuEmpSalaryReport_Click from the previous command.
        /// </summary>
        public virtual Crownwood.Magic.Menus.MenuCommand mnuEmpSalaryReport
        {
            get { return _mnuEmpSalaryReport; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuEmpSalaryReport_Click;
                if (_mnuEmpSalaryReport != null)
                    _mnuEmpSalaryReport.Click -= handler;
                _mnuEmpSalaryReport = value;
                if (_mnuEmpSalaryReport != null)
                    _mnuEmpSalaryReport.Click += handler;
            }
        }

        /// <summary>
        /// Public virtual wrapper for the acknowledgement-details report command. An override that
        /// keeps the field but skips this body leaves mnuReport_AckDetails_Click unhooked.
        /// </summary>
        public virtual Crownwood.Magic.Menus.MenuCommand mnuReport_AckDetails
        {
            get { return _mnuReport_AckDetails; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuReport_AckDetails_Click;
                if (_mnuReport_AckDetails != null)
                    _mnuReport_AckDetails.Click -= handler;
                _mnuReport_AckDetails = value;
                if (_mnuReport_AckDetails != null)
                    _mnuReport_AckDetails.Click += handler;
            }
        }
        #endregion

        #region "Menu Commands - Challan TDS"
        /// <summary>
        /// The challan TDS region repeats the four variants 24Q, 26Q, 27Q and 27EQ. Each one binds
        /// its own handler, so a command assigned here never triggers a challan-region handler.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuChallanTDS24Q
        {
            get { return _mnuChallanTDS24Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Binding is per property. Assigning the same command object to both mnuChallan24Q
                // and mnuChallanTDS24Q would subscribe two handlers, and one click would then show
                // two message boxes.
                EventHandler handler = mnuChallanTDS24Q_Click;
                if (_mnuChallanTDS24Q != null)
                    _mnuChallanTDS24Q.Click -= handler;
                _mnuChallanTDS24Q = value;
                if (_mnuChallanTDS24Q != null)
                    _mnuChallanTDS24Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuChallanTDS26Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuChallanTDS26Q
        {
            get { return _mnuChallanTDS26Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuChallanTDS26Q_Click;
                if (_mnuChallanTDS26Q != null)
                    _mnuChallanTDS26Q.Click -= handler;
                _mnuChallanTDS26Q = value;
                if (_mnuChallanTDS26Q != null)
                    _mnuChallanTDS26Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuChallanTDS27Q_Click. A null value disconnects the
        /// previous command.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuChallanTDS27Q
        {
            get { return _mnuChallanTDS27Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuChallanTDS27Q_Click;
                if (_mnuChallanTDS27Q != null)
                    _mnuChallanTDS27Q.Click -= handler;
                _mnuChallanTDS27Q = value;
                if (_mnuChallanTDS27Q != null)
                    _mnuChallanTDS27Q.Click += handler;
            }
        }

        /// <summary>
        /// Public virtual, like the other 27EQ properties in the challan, in-process and XL
        /// regions. In the interest, delayed, late and short regions the 27EQ property is private.
        /// </summary>
        public virtual Crownwood.Magic.Menus.MenuCommand mnuChallanTDS27EQ
        {
            get { return _mnuChallanTDS27EQ; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuChallanTDS27EQ_Click;
                if (_mnuChallanTDS27EQ != null)
                    _mnuChallanTDS27EQ.Click -= handler;
                _mnuChallanTDS27EQ = value;
                if (_mnuChallanTDS27EQ != null)
                    _mnuChallanTDS27EQ.Click += handler;
            }
        }
        #endregion

        #region "Menu Commands - In Process Deduction"
        /// <summary>
        /// The in-process deduction region follows the same four-variant layout. This setter moves
        /// mnuInProcessDeduction24Q_Click between commands.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuInProcessDeduction24Q
        {
            get { return _mnuInProcessDeduction24Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler captured here is an instance method of this form. The command keeps
                // a reference to the form until it is unhooked by a later set.
                EventHandler handler = mnuInProcessDeduction24Q_Click;
                if (_mnuInProcessDeduction24Q != null)
                    _mnuInProcessDeduction24Q.Click -= handler;
                _mnuInProcessDeduction24Q = value;
                if (_mnuInProcessDeduction24Q != null)
                    _mnuInProcessDeduction24Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuInProcessDeduction26Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuInProcessDeduction26Q
        {
            get { return _mnuInProcessDeduction26Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuInProcessDeduction26Q_Click;
                if (_mnuInProcessDeduction26Q != null)
                    _mnuInProcessDeduction26Q.Click -= handler;
                _mnuInProcessDeduction26Q = value;
                if (_mnuInProcessDeduction26Q != null)
                    _mnuInProcessDeduction26Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuInProcessDeduction27Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuInProcessDeduction27Q
        {
            get { return _mnuInProcessDeduction27Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuInProcessDeduction27Q_Click;
                if (_mnuInProcessDeduction27Q != null)
                    _mnuInProcessDeduction27Q.Click -= handler;
                _mnuInProcessDeduction27Q = value;
                if (_mnuInProcessDeduction27Q != null)
                    _mnuInProcessDeduction27Q.Click += handler;
            }
        }

        /// <summary>
        /// Public virtual wrapper for the 27EQ in-process command. Overrides must reach this setter
        /// for clicks to reach mnuInProcessDeduction27EQ_Click.
        /// </summary>
        public virtual Crownwood.Magic.Menus.MenuCommand mnuInProcessDeduction27EQ
        {
            get { return _mnuInProcessDeduction27EQ; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuInProcessDeduction27EQ_Click;
                if (_mnuInProcessDeduction27EQ != null)
                    _mnuInProcessDeduction27EQ.Click -= handler;
                _mnuInProcessDeduction27EQ = value;
                if (_mnuInProcessDeduction27EQ != null)
                    _mnuInProcessDeduction27EQ.Click += handler;
            }
        }
        #endregion

        #region "Menu Commands - Deduction Interest"
        /// <summary>
        /// The interest region's four properties are all private, so only this form can reassign
        /// them. Each keeps one subscription to its own handler.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuDeductionInterest24Q
        {
            get { return _mnuDeductionInterest24Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Whatever handler is bound here decides what a click on this command does.
                // Pointing it at another method changes the behaviour of this command only.
                EventHandler handler = mnuDeductionInterest24Q_Click;
                if (_mnuDeductionInterest24Q != null)
                    _mnuDeductionInterest24Q.Click -= handler;
                _mnuDeductionInterest24Q = value;
                if (_mnuDeductionInterest24Q != null)
                    _mnuDeductionInterest24Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuDeductionInterest26Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuDeductionInterest26Q
        {
            get { return _mnuDeductionInterest26Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuDeductionInterest26Q_Click;
                if (_mnuDeductionInterest26Q != null)
                    _mnuDeductionInterest26Q.Click -= handler;
                _mnuDeductionInterest26Q = value;
                if (_mnuDeductionInterest26Q != null)
                    _mnuDeductionInterest26Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuDeductionInterest27Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuDeductionInterest27Q
        {
            get { return _mnuDeductionInterest27Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuDeductionInterest27Q_Click;
                if (_mnuDeductionInterest27Q != null)
                    _mnuDeductionInterest27Q.Click -= handler;
                _mnuDeductionInterest27Q = value;
                if (_mnuDeductionInterest27Q != null)
                    _mnuDeductionInterest27Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuDeductionInterest27EQ_Click. This one is private,
        /// unlike the public 27EQ properties in some other regions.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuDeductionInterest27EQ
        {
            get { return _mnuDeductionInterest27EQ; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuDeductionInterest27EQ_Click;
                if (_mnuDeductionInterest27EQ != null)
                    _mnuDeductionInterest27EQ.Click -= handler;
                _mnuDeductionInterest27EQ = value;
                if (_mnuDeductionInterest27EQ != null)
                    _mnuDeductionInterest27EQ.Click += handler;
            }
        }
        #endregion

        #region "Menu Commands - Delayed Deduction"
        /// <summary>
        /// The delayed deduction region has four private properties with the same
        /// unhook-assign-hook setter.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuDelayedDeduction24Q
        {
            get { return _mnuDelayedDeduction24Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // For a first assignment from null to command A, the first null check is skipped,
                // the field becomes A, and A gains one handler.
                EventHandler handler = mnuDelayedDeduction24Q_Click;
                if (_mnuDelayedDeduction24Q != null)
                    _mnuDelayedDeduction24Q.Click -= handler;
                _mnuDelayedDeduction24Q = value;
                if (_mnuDelayedDeduction24Q != null)
                    _mnuDelayedDeduction24Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuDelayedDeduction26Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuDelayedDeduction26Q
        {
            get { return _mnuDelayedDeduction26Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuDelayedDeduction26Q_Click;
                if (_mnuDelayedDeduction26Q != null)
                    _mnuDelayedDeduction26Q.Click -= handler;
                _mnuDelayedDeduction26Q = value;
                if (_mnuDelayedDeduction26Q != null)
                    _mnuDelayedDeduction26Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuDelayedDeduction27Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuDelayedDeduction27Q
        {
            get { return _mnuDelayedDeduction27Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuDelayedDeduction27Q_Click;
                if (_mnuDelayedDeduction27Q != null)
                    _mnuDelayedDeduction27Q.Click -= handler;
                _mnuDelayedDeduction27Q = value;
                if (_mnuDelayedDeduction27Q != null)
                    _mnuDelayedDeduction27Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuDelayedDeduction27EQ_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuDelayedDeduction27EQ
        {
            get { return _mnuDelayedDeduction27EQ; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuDelayedDeduction27EQ_Click;
                if (_mnuDelayedDeduction27EQ != null)
                    _mnuDelayedDeduction27EQ.Click -= handler;
                _mnuDelayedDeduction27EQ = value;
                if (_mnuDelayedDeduction27EQ != null)
                    _mnuDelayedDeduction27EQ.Click += handler;
            }
        }
        #endregion

        #region "Menu Commands - Late Deduction"
        /// <summary>
        /// The late deduction region has four private properties. A reassignment of any one of them
        /// takes the form-wide lock described at mnuChallan24Q.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuLateDeduction24Q
        {
            get { return _mnuLateDeduction24Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // When going from command A to null, A is unhooked, the field becomes null, and
                // the second null check skips hooking.
                EventHandler handler = mnuLateDeduction24Q_Click;
                if (_mnuLateDeduction24Q != null)
                    _mnuLateDeduction24Q.Click -= handler;
                _mnuLateDeduction24Q = value;
                if (_mnuLateDeduction24Q != null)
                    _mnuLateDeduction24Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuLateDeduction26Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuLateDeduction26Q
        {
            get { return _mnuLateDeduction26Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuLateDeduction26Q_Click;
                if (_mnuLateDeduction26Q != null)
                    _mnuLateDeduction26Q.Click -= handler;
                _mnuLateDeduction26Q = value;
                if (_mnuLateDeduction26Q != null)
                    _mnuLateDeduction26Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuLateDeduction27Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuLateDeduction27Q
        {
            get { return _mnuLateDeduction27Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuLateDeduction27Q_Click;
                if (_mnuLateDeduction27Q != null)
                    _mnuLateDeduction27Q.Click -= handler;
                _mnuLateDeduction27Q = value;
                if (_mnuLateDeduction27Q != null)
                    _mnuLateDeduction27Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuLateDeduction27EQ_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuLateDeduction27EQ
        {
            get { return _mnuLateDeduction27EQ; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuLateDeduction27EQ_Click;
                if (_mnuLateDeduction27EQ != null)
                    _mnuLateDeduction27EQ.Click -= handler;
                _mnuLateDeduction27EQ = value;
                if (_mnuLateDeduction27EQ != null)
                    _mnuLateDeduction27EQ.Click += handler;
            }
        }
        #endregion

        #region "Menu Commands - Short Deduction"
        /// <summary>
        /// The short deduction region has only three properties, 26Q, 27Q and 27EQ, with no 24Q
        /// variant. Its handler list below likewise has no 24Q entry.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuShortDeduction26Q
        {
            get { return _mnuShortDeduction26Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuShortDeduction26Q_Click;
                if (_mnuShortDeduction26Q != null)
                    _mnuShortDeduction26Q.Click -= handler;
                _mnuShortDeduction26Q = value;
                if (_mnuShortDeduction26Q != null)
                    _mnuShortDeduction26Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuShortDeduction27Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuShortDeduction27Q
        {
            get { return _mnuShortDeduction27Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuShortDeduction27Q_Click;
                if (_mnuShortDeduction27Q != null)
                    _mnuShortDeduction27Q.Click -= handler;
                _mnuShortDeduction27Q = value;
                if (_mnuShortDeduction27Q != null)
                    _mnuShortDeduction27Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuShortDeduction27EQ_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuShortDeduction27EQ
        {
            get { return _mnuShortDeduction27EQ; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuShortDeduction27EQ_Click;
                if (_mnuShortDeduction27EQ != null)
                    _mnuShortDeduction27EQ.Click -= handler;
                _mnuShortDeduction27EQ = value;
                if (_mnuShortDeduction27EQ != null)
                    _mnuShortDeduction27EQ.Click += handler;
            }
        }
        #endregion

        #region "Menu Commands - XL"
        /// <summary>
        /// The XL region's four properties follow the same layout. Only the 27EQ one is public
        /// virtual.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuXL24Q
        {
            get { return _mnuXL24Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Each XL setter binds a different handler, even though all of those handlers
                // currently do the same thing. That keeps each command separately replaceable.
                EventHandler handler = mnuXL24Q_Click;
                if (_mnuXL24Q != null)
                    _mnuXL24Q.Click -= handler;
                _mnuXL24Q = value;
                if (_mnuXL24Q != null)
                    _mnuXL24Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuXL26Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuXL26Q
        {
            get { return _mnuXL26Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuXL26Q_Click;
                if (_mnuXL26Q != null)
                    _mnuXL26Q.Click -= handler;
                _mnuXL26Q = value;
                if (_mnuXL26Q != null)
                    _mnuXL26Q.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuXL27Q_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuXL27Q
        {
            get { return _mnuXL27Q; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuXL27Q_Click;
                if (_mnuXL27Q != null)
                    _mnuXL27Q.Click -= handler;
                _mnuXL27Q = value;
                if (_mnuXL27Q != null)
                    _mnuXL27Q.Click += handler;
            }
        }

        /// <summary>
        /// Public virtual wrapper for the 27EQ XL command. It is reachable from outside the form,
        /// so a caller there can reassign it and move the subscription.
        /// </summary>
        public virtual Crownwood.Magic.Menus.MenuCommand mnuXL27EQ
        {
            get { return _mnuXL27EQ; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuXL27EQ_Click;
                if (_mnuXL27EQ != null)
                    _mnuXL27EQ.Click -= handler;
                _mnuXL27EQ = value;
                if (_mnuXL27EQ != null)
                    _mnuXL27EQ.Click += handler;
            }
        }
        #endregion

        #region "Menu Commands - Lists"
        /// <summary>
        /// The list region has five properties. Four are private, and mnuListOfParties is public
        /// virtual.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuListOfEmp
        {
            get { return _mnuListOfEmp; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A command assigned here shows its own text in the message box, because the
                // helper reads the sender rather than anything fixed in this setter.
                EventHandler handler = mnuListOfEmp_Click;
                if (_mnuListOfEmp != null)
                    _mnuListOfEmp.Click -= handler;
                _mnuListOfEmp = value;
                if (_mnuListOfEmp != null)
                    _mnuListOfEmp.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuListOfDeductee_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuListOfDeductee
        {
            get { return _mnuListOfDeductee; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuListOfDeductee_Click;
                if (_mnuListOfDeductee != null)
                    _mnuListOfDeductee.Click -= handler;
                _mnuListOfDeductee = value;
                if (_mnuListOfDeductee != null)
                    _mnuListOfDeductee.Click += handler;
            }
        }

        /// <summary>
        /// The only public virtual property in the list region. External code assigning it gets the
        /// same unhook-and-hook treatment as the private ones.
        /// </summary>
        public virtual Crownwood.Magic.Menus.MenuCommand mnuListOfParties
        {
            get { return _mnuListOfParties; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuListOfParties_Click;
                if (_mnuListOfParties != null)
                    _mnuListOfParties.Click -= handler;
                _mnuListOfParties = value;
                if (_mnuListOfParties != null)
                    _mnuListOfParties.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuListOfEmpwoPAN_Click.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuListOfEmpwoPAN
        {
            get { return _mnuListOfEmpwoPAN; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuListOfEmpwoPAN_Click;
                if (_mnuListOfEmpwoPAN != null)
                    _mnuListOfEmpwoPAN.Click -= handler;
                _mnuListOfEmpwoPAN = value;
                if (_mnuListOfEmpwoPAN != null)
                    _mnuListOfEmpwoPAN.Click += handler;
            }
        }

        /// <summary>
        /// Same setter pattern, bound to mnuListOfDeducteewoPAN_Click. This is the last of the
        /// thirty-nine wrapped commands.
        /// </summary>
        private Crownwood.Magic.Menus.MenuCommand mnuListOfDeducteewoPAN
        {
            get { return _mnuListOfDeducteewoPAN; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = mnuListOfDeducteewoPAN_Click;
                if (_mnuListOfDeducteewoPAN != null)
                    _mnuListOfDeducteewoPAN.Click -= handler;
                _mnuListOfDeducteewoPAN = value;
                if (_mnuListOfDeducteewoPAN != null)
                    _mnuListOfDeducteewoPAN.Click += handler;
            }
        }
        #endregion

        #region "Menu Handlers"
        /// <summary>
        /// The screens of these commands are not part of this build; each handler tells the user
        /// so, naming the command's own text.
        /// </summary>
        private void ShowNotPartOfBuild(object sender)
        {
            // The sender must be a ToolStripItem or a type derived from it. Any other sender type
            // makes the cast throw InvalidCastException, and a null sender throws
            // NullReferenceException when Text is read. For an item whose text is "List of
            // Employees", the box reads "List of Employees is not part of this build." The call
            // blocks until the user presses OK, and its result is ignored.
            System.Windows.Forms.MessageBox.Show(((System.Windows.Forms.ToolStripItem)sender).Text + " is not part of this build.", Mod_GBVariables.gb_strErrorMsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// The bodies are identical, but each property setter names its own handler, so these
        /// separate methods stay. Giving one command real behaviour means changing only its
        /// handler, and the other commands are unaffected.
        /// </summary>
        private void mnuChallan24Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuChallan26Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuChallan27Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuChallan27EQ_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// The three report handlers forward the sender unchanged. The helper takes its text from
        /// the report item that was clicked.
        /// </summary>
        private void mnuEmpDedWiseReports_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuEmpSalaryReport_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuReport_AckDetails_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// The challan TDS handlers match the challan ones line for line. Only the sender, and so
        /// the text shown, differs at run time.
        /// </summary>
        private void mnuChallanTDS24Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuChallanTDS26Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuChallanTDS27Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuChallanTDS27EQ_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// The in-process deduction handlers have no effect beyond the modal box. Nothing is read
        /// from or written to the form.
        /// </summary>
        private void mnuInProcessDeduction24Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuInProcessDeduction26Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuInProcessDeduction27Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuInProcessDeduction27EQ_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// The interest handlers follow the same one-call form.
        /// </summary>
        private void mnuDeductionInterest24Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuDeductionInterest26Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuDeductionInterest27Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuDeductionInterest27EQ_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// The delayed deduction handlers forward to the same helper.
        /// </summary>
        private void mnuDelayedDeduction24Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuDelayedDeduction26Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuDelayedDeduction27Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuDelayedDeduction27EQ_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// The late deduction handlers forward to the same helper.
        /// </summary>
        private void mnuLateDeduction24Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuLateDeduction26Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuLateDeduction27Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuLateDeduction27EQ_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// Only three short deduction handlers exist, matching the three properties in that region.
        /// </summary>
        private void mnuShortDeduction26Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuShortDeduction27Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuShortDeduction27EQ_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// The XL handlers forward to the same helper, with no separate path for any of the four
        /// variants.
        /// </summary>
        private void mnuXL24Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuXL26Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuXL27Q_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuXL27EQ_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// The list handlers are the last five. Together with those above they make thirty-nine,
        /// one per wrapped command.
        /// </summary>
        private void mnuListOfEmp_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuListOfDeductee_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuListOfParties_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        private void mnuListOfEmpwoPAN_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        /// <summary>
        /// Because every handler here shows the same kind of message, a click on any of the wrapped
        /// commands leaves the data and the form state unchanged.
        /// </summary>
        private void mnuListOfDeducteewoPAN_Click(object sender, EventArgs e) { ShowNotPartOfBuild(sender); }
        #endregion
    }
}
