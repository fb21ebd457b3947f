using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RED_StateMachine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RED_StateMachine.Tests
{
    /// <summary>
    /// Drives the forms as a user does: the test answers each modal window they open.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The text of every message box shown during the last Drive.
        /// </summary>
        public static List<string> Messages = new List<string>();

        public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;

        /// <summary>
        /// Runs the action. A message box with only an OK button is read and closed; every other
        /// modal window is handed to the next answer, and closed with Cancel when none is left.
        /// </summary>
        public static void Drive(Action action, params Action<Form>[] answers)
        {
            Messages = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (form == null)
                    return;
                seen.Add(form);
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    if (Field<MessageBoxButtons>(form, "msgbox_buttons") == MessageBoxButtons.OK)
                    {
                        form.DialogResult = DialogResult.OK;
                        return;
                    }
                }
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : (f => f.DialogResult = DialogResult.Cancel);
                form.BeginInvoke((MethodInvoker)(() => answer(form)));
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(queue);
        }

        /// <summary>
        /// An answer that types into the form's text boxes (name, text pairs) and clicks a button.
        /// </summary>
        public static Action<Form> Fill(string button, params string[] boxes)
        {
            return form =>
            {
                for (int i = 0; i < boxes.Length; i += 2)
                    form.Controls.Find(boxes[i], true)[0].Text = boxes[i + 1];
                Press(form, button);
            };
        }

        /// <summary>
        /// An answer for an open-file dialog: the file's path in its name box, then Open.
        /// </summary>
        public static Action<Form> OpenFile(string path)
        {
            return form =>
            {
                form.Controls.OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.Text == "").Text = path;
                form.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
            };
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string[] Names(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        public static void Menu(Form panel, string item, params Action<Form>[] answers)
        {
            Drive(() => Field<ToolStripMenuItem>(panel, item).PerformClick(), answers);
        }

        public static void Click(Form form, string button, params Action<Form>[] answers)
        {
            Drive(() => Press(form, button), answers);
        }

        /// <summary>
        /// Clicks a button, inside an answer: the windows it opens take the next answers.
        /// </summary>
        public static void Press(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        public static T Get<T>(Form form, string control) where T : Control
        {
            return (T)form.Controls.Find(control, true)[0];
        }

        /// <summary>
        /// Adds a statement with the tree's menu: beside the selected one, or under it.
        /// </summary>
        public static TreeNode Add(Form panel, string name, bool sub = false)
        {
            Menu(panel, sub ? "addLeafAtSubLevelToolStripMenuItem" : "addLeafAtCurrentLevelToolStripMenuItem", Fill("bt_OK", "tb_Name", name));
            return Field<TreeView>(panel, "tree_Strategy").SelectedNode;
        }

        /// <summary>
        /// Opens the panel as the host does, with the panel's own key read through reflection.
        /// </summary>
        public static RED_StateMachineForm OpenPanel()
        {
            string key = (string)typeof(RED_StateMachineForm).GetField("MyKey", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            RED_StateMachineForm panel = new RED_StateMachineForm(key, "SYS\\Rescue_CSBot.rdi", CSCategory.Primary, CsBotType.CsBot);
            panel.Show();
            return panel;
        }
    }
}
