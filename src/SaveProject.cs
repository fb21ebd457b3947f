/*
 * Dialog that collects a project's name and target folder: the constructor fills both boxes, the
 * browse button can replace the folder, and OK copies both into pName and pFolder, which callers
 * read once the dialog returns OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CS.Base.Doc;

namespace RED_StateMachine
{
    public partial class SaveProject : Form
    {
        /// <summary>
        /// The project's name and its folder, ending with a separator, after OK.
        /// </summary>
        public string pName, pFolder;

        public SaveProject(string name, string folder, bool bNew, bool bDance)
        {
            InitializeComponent();
            tb_Name.Text = name;
            // A null or empty folder falls back to the folder CSF.Get gives: CHALLENGE when bDance
            // is set, else STRATEGY.
            if (string.IsNullOrEmpty(folder))
                folder = CSF.Get(bDance ? CSFolder.CHALLENGE : CSFolder.STRATEGY);
            tb_Folder.Text = folder;
        }

        private void bt_Browse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.SelectedPath = tb_Folder.Text;
            if (dlg.ShowDialog(this) == DialogResult.OK)
                tb_Folder.Text = dlg.SelectedPath;
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            pName = tb_Name.Text;
            pFolder = tb_Folder.Text;
            // A separator is appended only when neither slash ends the path, so callers can add
            // file names directly: on Windows C:\p becomes C:\p\, while C:\p/ stays as it is.
            if (!pFolder.EndsWith("/") && !pFolder.EndsWith("\\"))
                pFolder += Path.DirectorySeparatorChar;
        }
    }
}
