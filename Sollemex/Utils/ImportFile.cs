/*
 * Carries a file name together with a playlist number and an item id, both of which start at zero.
 */
namespace Sollemex.Utils
{
    public class ImportFile
    {
        string fileName;
        public string FileName { get { return fileName; } set { fileName = value; } }

        int playlistNum;
        public int PlaylistNum { get { return playlistNum; } set { playlistNum = value; } }

        int itemId2;
        public int ItemId2 { get { return itemId2; } set { itemId2 = value; } }

        /// <summary>
        /// Goes through the property setters; only the name comes from the caller.
        /// </summary>
        public ImportFile(string fileNameIn)
        {
            this.FileName = fileNameIn;
            this.PlaylistNum = 0;
            this.ItemId2 = 0;
        }
    }
}
