/*
 * Gives the tests access to the forms' private fields and methods by name, and collects the
 * message boxes shown while an action runs. Test parallelization is turned off for the assembly
 * because the tests share open forms, message boxes and network ports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DumpListEditor.Tests {
    // reaches the forms' designer fields and handlers as the program's own events do.
    static class Ui {
        /// <summary>
        /// Public and private, instance and static members are all found, since designer fields and
        /// event handlers are private.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string name) {
            // Only fields declared on the target's own type are searched, and the value is cast to
            // T, so a wrong type throws InvalidCastException.
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        public static void Set(object target, string name, object value) {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        // args keeps the values of ref parameters after the call.
        public static object Call(object target, string name, params object[] args) {
            // A single method with the right number of parameters is used as it is. Otherwise the
            // overload is chosen by the runtime types of the arguments, which then must all be
            // non-null.
            var methods = target.GetType().GetMethods(All).Where(m => m.Name == name && m.GetParameters().Length == args.Length).ToArray();
            var method = methods.Length == 1 ? methods[0] : target.GetType().GetMethod(name, All, null, args.Select(a => a.GetType()).ToArray(), null);
            try {
                return method.Invoke(target, args);
            } catch (TargetInvocationException ex) {
                // Rethrowing the inner exception lets a test see the handler's own exception
                // rather than the reflection wrapper.
                throw ex.InnerException;
            }
        }

        public static void Click(object target, string handler) {
            // The target is passed as the sender, as a control's own click would pass it.
            Call(target, handler, target, EventArgs.Empty);
        }

        // the texts of the message boxes shown while action runs; each box is closed.
        public static List<string> Messages(Action action) {
            var shown = new List<string>();
            // This Windows Forms timer ticks on the creating thread, and the modal loop of a
            // message box keeps it ticking while the box is open.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                // The list is copied with ToArray first because closing a box changes
                // Application.OpenForms during the loop.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray()) {
                    shown.Add(Get<string>(box, "msgbox_text"));
                    // A box shown from another thread must be closed on that thread, so the close
                    // is posted to it.
                    if (box.InvokeRequired) {
                        box.BeginInvoke(new Action(box.Close));
                    } else {
                        box.Close();
                    }
                }
            };
            timer.Start();
            try {
                action();
            } finally {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }

        public static string TempFolder() {
            // A GUID in "N" form makes each folder name unique, so tests never see each other's
            // files.
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dle_test_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(path);
            return path;
        }
    }
}
