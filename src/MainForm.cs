/*
 * Lists the mail files of a chosen folder and, on Convert, passes at most the first ten to
 * PstWriter, which appends each one to a single output file in that folder. A folder must be
 * opened before converting, since OpenFolder sets the folder path that Convert writes to.
 */
using System.IO;
using System.Windows.Forms;

namespace EMLToPST
{
    class MainForm : Form
    {
        ListBox lstFiles = new ListBox();

        public MainForm()
        {
            Text = "EML To PST";
            lstFiles.Dock = DockStyle.Fill;
            // The list shows each item's filename member, while filepath stays hidden for Convert
            // to use.
            lstFiles.DisplayMember = "filename";
            Controls.Add(lstFiles);
            Menu = new MainMenu(new[] {
                new MenuItem("&Open Folder", delegate
                {
                    FolderBrowserDialog dialog = new FolderBrowserDialog();
                    if (dialog.ShowDialog() == DialogResult.OK)
                        OpenFolder(dialog.SelectedPath);
                }),
                new MenuItem("&Convert", delegate
                {
                    // With more than ten files the shared message appears first, but conversion
                    // still runs, capped at ten by Convert.
                    if (lstFiles.Items.Count > 10)
                        MessageBox.Show(Program.CommonMessage);
                    MessageBox.Show("Saved " + Convert());
                })
            });
        }

        public void OpenFolder(string directoryPath)
        {
            Program.DirectoryPath = directoryPath;
            lstFiles.Items.Clear();
            // The pattern matches names containing .eml followed by anything, and only in the
            // folder itself.
            foreach (string path in Directory.GetFiles(directoryPath, "*.eml*"))
            {
                FileNameClass file = new FileNameClass();
                file.filepath = path;
                file.filename = Program.GetOnlyFileName(path);
                lstFiles.Items.Add(file);
            }
        }

        public string Convert()
        {
            string pstPath = Path.Combine(Program.DirectoryPath, "EMLToPST.pst");
            // With twelve files, items 0 to 9 are added and the last two are skipped; output is
            // appended, so converting twice adds them again.
            for (int i = 0; i < lstFiles.Items.Count && i < 10; i++)
                PstWriter.AddMessage(pstPath, ((FileNameClass)lstFiles.Items[i]).filepath);
            return pstPath;
        }
    }
}
