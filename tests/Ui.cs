using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Program.Tests
{
    /// <summary>Drives forms through their own controls and handlers, and closes any dialog they open.</summary>
    public static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(form);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (p != null)
                    return (T)p.GetValue(form);
            }
            throw new MissingMemberException(form.GetType().Name, name);
        }

        public static object Call(object form, string method, params object[] args)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null)
                    return m.Invoke(form, args);
            }
            throw new MissingMethodException(form.GetType().Name, method);
        }

        /// <summary>Clicks a button of the form, as the user does.</summary>
        public static void Click(object form, string button) => Get<Button>(form, button).PerformClick();

        /// <summary>
        /// Runs the action; each dialog that opens meanwhile is handed to onDialog (if given) and
        /// then closed, so no modal dialog is left waiting. Gives the dialogs seen.
        /// </summary>
        public static List<Form> WithDialogs(Action action, Action<Form> onDialog = null)
        {
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(f) || seen.Contains(f) || !f.Visible)
                        continue;
                    seen.Add(f);
                    try { onDialog?.Invoke(f); }
                    finally { if (!f.IsDisposed && f.Visible) f.Close(); }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Clicks the button that opens a pick-list, types the keyword and presses Enter there,
        /// then chooses the first row.
        /// </summary>
        public static void Pick(object form, string button, string keyword)
        {
            WithDialogs(() => Click(form, button), dlg =>
            {
                TextBox box = Get<TextBox>(dlg, "txtKeyword");
                box.Text = keyword;
                Call(dlg, "txtKeyword_KeyDown", box, new KeyEventArgs(Keys.Enter));
                Call(dlg, "SelectObject");
            });
        }

        /// <summary>Shows the form so that its grids bind, as on screen.</summary>
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
