/*
 * Stores a BigCopyId with a ResourcePath, and separately a BCId with a Background string, each in
 * a private field behind a plain get/set property. The two pairs share no storage, and unset
 * strings read null.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictBigCopyResource
    {
        private int bigCopyId;




        public int BigCopyId
        {
            get { return bigCopyId; }
            set { bigCopyId = value; }
        }

        private string resourcePath;




        public string ResourcePath
        {
            get { return resourcePath; }
            set { resourcePath = value; }
        }

        private int bcId;

        public int BCId
        {
            get { return bcId; }
            set { bcId = value; }
        }

        private string background;

        public string Background
        {
            get { return background; }
            set { background = value; }
        }
    }
}
