/*
 * Checks the ten-file cap in Convert, and that GetOnlyFileName strips backslash and slash folders
 * alike.
 */
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace EMLToPST
{
    [TestClass]
    public class Tests
    {
        [TestMethod]
        public void ConvertTakesTenOfTwelveFiles()
        {
            // A new random folder means the output file starts empty.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            for (int i = 1; i <= 12; i++)
                File.WriteAllText(Path.Combine(folder, "m" + i + ".eml"), "x\n");
            MainForm form = new MainForm();
            form.OpenFolder(folder);
            // Each file holds one line, so ten output lines means ten of the twelve files were
            // added.
            Assert.AreEqual(10, File.ReadAllLines(form.Convert()).Length);
        }

        [TestMethod]
        public void GetOnlyFileNameTakesBareName()
        {
            Assert.AreEqual("a.eml", Program.GetOnlyFileName(@"C:\Mail\a.eml"));
            Assert.AreEqual("a.eml", Program.GetOnlyFileName("/mail/a.eml"));
        }
    }
}
