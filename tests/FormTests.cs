/*
 * Drives the main MDI window and the report forms through their controls: menu commands are
 * clicked, and the tests then check the child windows, message boxes and dialogs that appear.
 * Modal dialogs block the calling thread. WithModal therefore polls the open forms from a WinForms
 * timer whose ticks run inside the dialog's own message loop, and it hands each new modal form to
 * a callback. Messages builds on WithModal by reading each message box's text through reflection
 * and closing the box, which lets the click return. Commands flattens the menu bar so a test can
 * find a command by its text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Crownwood.Magic.Menus;
using SureTDSEnt24;
using Xunit;

namespace Tests
{
    public class FormTests
    {
        // Runs the action while a timer hands each modal window that opens to onModal once.
        static void WithModal(Action action, Action<Form> onModal)
        {
            // Remembers the forms already passed on, because the timer keeps ticking while a
            // dialog stays open and the callback must run only once per form.
            HashSet<Form> handled = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                // Ticks are dispatched by whatever message loop is running, including the one
                // inside ShowDialog, so the callback runs while action() is still blocked.
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, since onModal may close a form and change OpenForms
                    // while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        if (handled.Add(f)) onModal(f);
                };
                // The timer has to start before action(), because action() does not return until
                // its dialog closes.
                timer.Start();
                action();
            }
        }

        // The message boxes that the action shows, as "title: text", each closed as it opens.
        static List<string> Messages(Action action)
        {
            List<string> seen = new List<string>();
            // Reads a private field of the runtime's nested MessageBoxForm type; if that type is
            // absent, GetNestedType returns null and the GetField call throws.
            FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // f.Text is the box's caption, so each entry reads as caption, colon, message; closing
            // the box at once ends its modal loop.
            WithModal(action, f => { seen.Add(f.Text + ": " + text.GetValue(f)); f.Close(); });
            return seen;
        }

        static List<MenuCommand> Commands(Frm_MDI mdi)
        {
            // Only the direct drop-down items of each top-level menu are collected, so commands in
            // deeper submenus would not be found.
            return mdi.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<MenuCommand>()).ToList();
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // The protected handler is looked up by the runtime type of e, so e must match the
            // declared parameter type exactly, as EventArgs.Empty does for OnGotFocus.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        // Raises the box's KeyPress event as a key press does; Mono's MaskedTextBox handles a key
        // itself and does not raise the event once a mask is set. Returns whether it was handled.
        static bool RaiseKeyPress(Control control, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // Indexing the component's handler list with Control's static KeyPressEvent key gives
            // the combined delegate; if nothing is subscribed the result is null and invoking it
            // throws.
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
            ((KeyPressEventHandler)events[typeof(Control).GetField("KeyPressEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)])(control, e);
            // A handler sets Handled to swallow a key, so true here means the key was refused.
            return e.Handled;
        }

        [Fact]
        public void MainWindow_HoldsEveryMenuCommandOnceInItsMenuBar()
        {
            using (Frm_MDI mdi = new Frm_MDI())
            {
                mdi.Show();
                Assert.True(mdi.IsMdiContainer);
                Assert.Equal("SureTDSEnt24", mdi.Text);
                List<MenuCommand> commands = Commands(mdi);
                // The distinct count of menu-bar commands must equal the number of
                // MenuCommand-typed properties, public or not, found on the window.
                Assert.Equal(81, commands.Distinct().Count());
                List<object> properties = typeof(Frm_MDI).GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(p => p.PropertyType == typeof(MenuCommand)).Select(p => p.GetValue(mdi)).ToList();
                Assert.Equal(81, properties.Count);
                // Each such property must hold an object that actually sits in the menu bar.
                Assert.All(properties, p => Assert.Contains(p, commands));
            }
        }

        [Fact]
        public void PrintCommands_OpenOneChildEach()
        {
            using (Frm_MDI mdi = new Frm_MDI())
            {
                mdi.Show();
                List<MenuCommand> commands = Commands(mdi);
                commands.Single(c => c.Text == "Print Form 12BA").PerformClick();
                // Form 12BA and Form 16 both open Frm_Rep12BA and differ only in title, while Form
                // 16A has its own form type.
                Assert.Equal("Form 12BA", mdi.MdiChildren.OfType<Frm_Rep12BA>().Single().Text);
                commands.Single(c => c.Text == "Print Form 16").PerformClick();
                // The titles are compared in opening order, so the second click adds a new child
                // instead of reusing the first.
                Assert.Equal(new[] { "Form 12BA", "Form 16" }, mdi.MdiChildren.OfType<Frm_Rep12BA>().Select(f => f.Text));
                commands.Single(c => c.Text == "Print Form 16A").PerformClick();
                Assert.Equal("Form 16A", mdi.MdiChildren.OfType<Frm_Rep16A>().Single().Text);
                // Three clicks give three children, so no print command reuses an existing window.
                Assert.Equal(3, mdi.MdiChildren.Length);
            }
        }

        [Fact]
        public void CommandsWithoutScreens_EachTellOnceThatTheyAreNotPartOfThisBuild()
        {
            // These seven commands have behaviour of their own; the other 81 − 7 = 74 must all
            // give the same refusal.
            string[] own = { "Print Form 12BA", "Print Form 16", "Print Form 16A", "Notepad", "Calculator", "About Us", "User Manual" };
            using (Frm_MDI mdi = new Frm_MDI())
            {
                mdi.Show();
                List<MenuCommand> commands = Commands(mdi).Where(c => !own.Contains(c.Text)).ToList();
                Assert.Equal(74, commands.Count);
                // Each click must show exactly one box, titled with the shared error caption and
                // naming the command.
                foreach (MenuCommand command in commands)
                    Assert.Equal(new[] { Mod_GBVariables.gb_strErrorMsgTitle + ": " + command.Text + " is not part of this build." }, Messages(command.PerformClick));
                // The manual's command has no handler by design.
                Assert.Empty(Messages(Commands(mdi).Single(c => c.Text == "User Manual").PerformClick));
                // None of these commands opens a child window.
                Assert.Empty(mdi.MdiChildren);
            }
        }

        [Fact]
        public void AboutUs_ShowsProductNameAndVersion()
        {
            using (Frm_MDI mdi = new Frm_MDI())
            {
                mdi.Show();
                string message = Messages(Commands(mdi).Single(c => c.Text == "About Us").PerformClick).Single();
                // StartsWith lets the message carry more after the version.
                Assert.StartsWith("SureTDSEnt24: SureTDSEnt24 1.0.0", message);
            }
        }

        [Fact]
        public void NotepadAndCalculator_StartTheirPrograms()
        {
            // A unique directory per run keeps concurrent runs and leftover files from clashing.
            string dir = Path.Combine(Path.GetTempPath(), "tds-tools-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Environment.GetEnvironmentVariable("PATH");
            try
            {
                foreach (string tool in new[] { "notepad.exe", "calc.exe" })
                {
                    File.WriteAllText(Path.Combine(dir, tool), "#!/bin/sh\ntouch \"" + Path.Combine(dir, tool + ".started") + "\"\n");
                    Process.Start("chmod", "+x \"" + Path.Combine(dir, tool) + "\"").WaitForExit();
                }
                // Putting the directory first in PATH makes these scripts win the lookup over any
                // real tool.
                Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
                using (Frm_MDI mdi = new Frm_MDI())
                {
                    mdi.Show();
                    Commands(mdi).Single(c => c.Text == "Notepad").PerformClick();
                    Commands(mdi).Single(c => c.Text == "Calculator").PerformClick();
                }
                foreach (string tool in new[] { "notepad.exe", "calc.exe" })
                {
                    // Processes start asynchronously, so each marker gets up to 100 × 50 ms = 5
                    // seconds to appear.
                    for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, tool + ".started")); i++) Thread.Sleep(50);
                    Assert.True(File.Exists(Path.Combine(dir, tool + ".started")), tool + " was not started");
                }
            }
            finally
            {
                // PATH is restored and the directory removed even when an assertion fails.
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CitAddress_OkCopiesTheDialogAndCancelLeavesTheLabels()
        {
            using (Frm_Rep12BA form = new Frm_Rep12BA(Frm_Rep12BA.enumForm1612BA.Form12BA))
            {
                form.Show();
                // The CIT button shows Frm_CTT modally; the callback fills its three fields and
                // presses its AcceptButton.
                WithModal(form.cmdCIT.PerformClick, f =>
                {
                    Frm_CTT dialog = (Frm_CTT)f;
                    dialog.txtAddress.Text = "Aayakar Bhawan";
                    dialog.txtCity.Text = "Pune";
                    dialog.txtPinCode.Text = "411001";
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                // OK copies address, city and PIN code into the report's labels.
                Assert.Equal(new[] { "Aayakar Bhawan", "Pune", "411001" }, new[] { form.lblAddress.Text, form.lblCity.Text, form.lblPincode.Text });

                WithModal(form.cmdCIT.PerformClick, f =>
                {
                    ((Frm_CTT)f).txtCity.Text = "Mumbai";
                    ((Button)((Frm_CTT)f).CancelButton).PerformClick();
                });
                // Cancel keeps the city from the earlier OK, not the "Mumbai" that was typed.
                Assert.Equal("Pune", form.lblCity.Text);
            }
        }

        [Fact]
        public void DateOfIssue_ValidatingRefusesIncompleteOrUnrealDates()
        {
            using (Frm_Rep12BA form = new Frm_Rep12BA(Frm_Rep12BA.enumForm1612BA.Form16))
            {
                form.Show();
                bool valid = true;
                // "31022024" fills the mask but 31 February does not exist, and "1506" leaves the
                // year empty; each must raise one message and fail validation.
                foreach (string typed in new[] { "31022024", "1506" })
                {
                    form.mskDateofIssue.Text = typed;
                    Assert.Single(Messages(() => valid = form.ValidateChildren()));
                    Assert.False(valid, typed);
                }
                // A complete real date passes, and so does an empty box, so the date is optional.
                foreach (string typed in new[] { "15062024", "" })
                {
                    form.mskDateofIssue.Text = typed;
                    Assert.Empty(Messages(() => valid = form.ValidateChildren()));
                    Assert.True(valid, typed);
                }
            }
        }

        [Fact]
        public void DateOfIssue_KeysAndFocus()
        {
            using (Frm_Rep12BA form = new Frm_Rep12BA(Frm_Rep12BA.enumForm1612BA.Form12BA))
            {
                form.Show();
                MaskedTextBox box = form.mskDateofIssue;
                // Letters, the slash and space are swallowed, while a digit and backspace pass
                // through.
                foreach (char key in "a/ ")
                    Assert.True(RaiseKeyPress(box, key), "'" + key + "' was let through");
                foreach (char key in "7\b")
                    Assert.False(RaiseKeyPress(box, key));

                box.Text = "15062024";
                // Clearing the selection first shows that the focus handler is what selects the
                // whole text.
                box.Select(0, 0);
                Raise(box, "OnGotFocus", EventArgs.Empty);
                Assert.Equal(box.TextLength, box.SelectionLength);

                box.Focus();
                // Enter moves focus on to the CIT button.
                RaiseKeyPress(box, '\r');
                Assert.Same(form.cmdCIT, form.ActiveControl);
            }
        }

        [Fact]
        public void Form16A_ResetExportVariablesClearsDatesAndCounter()
        {
            using (Frm_Rep16A form = new Frm_Rep16A())
            {
                // The form is never shown; the reset works on these fields alone and reports true.
                form.strIndIssueDates = new[] { "15/06/2024" };
                form.intCounter = 3;
                Assert.True(form.f_ResetExportVariables());
                Assert.Null(form.strIndIssueDates);
                Assert.Equal(0, form.intCounter);
            }
        }
    }
}
