/*
 * Holds a file's name and its path as two separate strings, with no validation and no link between
 * them.
 */
namespace EMLToPST
{
    class FileNameClass
    {
        string strFileName;
        public string filename
        {
            get { return strFileName; }
            set { strFileName = value; }
        }

        string strFilePath;
        public string filepath
        {
            get { return strFilePath; }
            set { strFilePath = value; }
        }
    }
}
