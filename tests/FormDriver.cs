using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

// The forms share Application state and the database tests share their servers' tables: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives a form the way a user would, through its own handlers: invokes a (private) member by
    /// name and answers every message box that opens meanwhile, recording its text.
    /// </summary>
    public static class FormDriver
    {
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Calls a member of the form (or of any object) by name, closing message boxes it shows.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate { CloseMessageBoxes(); };
            timer.Start();
            try
            {
                return Invoke(target, method, args);
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>Calls a member by name and nothing else: the caller answers any message box.</summary>
        public static object Invoke(object target, string method, params object[] args)
        {
            try
            {
                return FindMethod(target.GetType(), method, args.Length).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Calls a control event handler such as btnGenerate_Click(sender, e).</summary>
        public static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo info = t.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return (T)info.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        private static MethodInfo FindMethod(Type type, string name, int argc)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == argc) return m;
                }
            }
            throw new MissingMethodException(type.Name, name);
        }

        internal static void CloseMessageBoxes()
        {
            List<Form> boxes = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType().Name.Contains("MessageBox")) boxes.Add(f);
            }
            foreach (Form f in boxes)
            {
                string text = f.Text;
                // Mono's message box draws its text: it is held in a private string field.
                foreach (FieldInfo field in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (field.FieldType == typeof(string)) text += " " + field.GetValue(f);
                }
                Messages.Add(text.Trim());
                f.Close();
            }
        }
    }
}
