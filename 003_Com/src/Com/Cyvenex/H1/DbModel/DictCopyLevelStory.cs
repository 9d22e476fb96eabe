using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// DictCopyLevelStory object for mapped table 'Dict_Copy_Level_Story'.
    /// </summary>
    [Serializable]
    public class DictCopyLevelStory
    {
        private int clsId;
        private int clId;
        private int heroId;
        /// <summary>
        /// Content is null until set.
        /// </summary>
        private string content;
        /// <summary>
        /// OrderNum is only stored; nothing here sorts story lines, so readers must order them by
        /// this value themselves.
        /// </summary>
        private int orderNum;

        public DictCopyLevelStory() { }

        public int CLSId
        {
            get { return clsId; }
            set { clsId = value; }
        }

        public int CLId
        {
            get { return clId; }
            set { clId = value; }
        }

        public int HeroId
        {
            get { return heroId; }
            set { heroId = value; }
        }

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        public int OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }
    }
}
