using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms runs one control at a time here (Mono + Xvfb).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WFCL.Tests
{
    /// <summary>Hosts a control in a shown form, clicks its buttons and catches the dialogs they open.</summary>
    internal static class WinForms
    {
        public static Form Host(Control control)
        {
            Form host = new Form { Width = 980, Height = 640 };
            host.Controls.Add(control);
            host.Show();
            Application.DoEvents();
            return host;
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static void Click(object o, string button)
        {
            Field<Button>(o, button).PerformClick();
        }

        /// <summary>
        /// Clicks the button and, once the modal window of type T opens, hands it to onOpen, then
        /// closes it. Returns null when no such window opened.
        /// </summary>
        public static T ClickAndHandle<T>(object o, string button, Action<T> onOpen, Func<T, bool> which = null) where T : Form
        {
            T seen = null;
            Exception failure = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (form == null)
                    return;
                timer.Stop();
                seen = form;
                try { onOpen(form); }
                catch (Exception ex) { failure = ex; }
                if (form.Visible && form.DialogResult == DialogResult.None)
                    form.Close();
            };
            timer.Start();
            try { Click(o, button); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failure != null)
                throw new Exception("in " + typeof(T).Name, failure);
            return seen;
        }

        /// <summary>
        /// Clicks the button and returns the text of the message box it shows, answering it with
        /// resposta (or just closing it); null when no box showed.
        /// </summary>
        public static string ClickAndReadMessage(object o, string button, DialogResult resposta = DialogResult.None)
        {
            string texto = null;
            ClickAndHandle<Form>(o, button, caixa =>
            {
                texto = MessageOf(caixa);
                caixa.DialogResult = resposta;
            }, f => f.GetType().Name == "MessageBoxForm");
            return texto;
        }

        // Mono draws the message box as a form that keeps its text in a private field.
        private static string MessageOf(Form caixa)
        {
            FieldInfo campo = caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return campo == null ? null : (string)campo.GetValue(caixa);
        }
    }
}
