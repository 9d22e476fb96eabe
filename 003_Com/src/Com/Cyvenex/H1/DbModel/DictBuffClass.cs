/*
 * Carries one DictBuffClass entry: an int Id with Name and Description strings, plus a separate
 * BCId, BCName and StaticName set. Each value sits in a private field behind a plain get/set
 * property with no checks. The two sets are never synced, so Id and BCId can differ; unset strings
 * read null and unset ints read 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictBuffClass
    {
        private int id;




        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name;




        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string description;




        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private int bcId;

        public int BCId
        {
            get { return bcId; }
            set { bcId = value; }
        }

        private string bcName;

        public string BCName
        {
            get { return bcName; }
            set { bcName = value; }
        }

        private string staticName;

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
