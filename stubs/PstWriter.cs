// Stand-in for a PST writer, as no package here writes PST files: it appends each message's text.
namespace EMLToPST
{
    static class PstWriter
    {
        public static void AddMessage(string pstPath, string emlPath)
        {
            System.IO.File.AppendAllText(pstPath, System.IO.File.ReadAllText(emlPath));
        }
    }
}
