/*
 * Carries one DictBuffAnimationLocation entry: an int Id with Name and Location strings, plus a
 * separate BALId, BALName and StaticName set. Each value sits in a private field behind a plain
 * get/set property. The two sets have their own storage and are never synced; unset strings read
 * null and unset ints read 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictBuffAnimationLocation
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

        private string location;




        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        private int balId;

        public int BALId
        {
            get { return balId; }
            set { balId = value; }
        }

        private string balName;

        public string BALName
        {
            get { return balName; }
            set { balName = value; }
        }

        private string staticName;

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }
    }
}
