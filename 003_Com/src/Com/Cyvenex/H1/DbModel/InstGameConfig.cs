/*
 * Holds one game configuration row as plain get/set properties. Tokens, the file tool address and
 * the JSON text are kept as raw strings exactly as assigned. Nothing is parsed, checked or encoded
 * here. A second group (Name, NameValue, StaticName, Version) sits alongside, with no link to the
 * first.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// 游戏配置表（内存） 
    /// </summary>
    public class InstGameConfig
    {
        private int id;
        /// <summary>
        /// 主键ID 
        /// <returns>int</returns>
        /// </summary>
        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }
	
        /// <summary>
        /// Stored and returned as plain text, with no masking. Any code that logs or serialises
        /// this object also exposes the token.
        /// </summary>
        private string gameToken;
        /// <summary>
        /// 登录game的字符串，通过editor产生,或者gm工具提供。 
        /// <returns>String</returns>
        /// </summary>
        public string GameToken
        {
            get { return this.gameToken; }
            set { this.gameToken = value; }
        }
	
        /// <summary>
        /// Same plain-text rule as GameToken.
        /// </summary>
        private string uploadToken;
        /// <summary>
        /// 上传strem文件到filetool的token字符串 
        /// <returns>String</returns>
        /// </summary>
        public string UploadToken
        {
            get { return this.uploadToken; }
            set { this.uploadToken = value; }
        }
	
        private string fileToolUrl;
        /// <summary>
        /// filetool访问地址。 
        /// <returns>String</returns>
        /// </summary>
        public string FileToolUrl
        {
            get { return this.fileToolUrl; }
            set { this.fileToolUrl = value; }
        }
	
        /// <summary>
        /// Raw JSON text that is never parsed here. A malformed value is stored without error, and
        /// errors only appear where another component reads it.
        /// </summary>
        private string configJson;
        /// <summary>
        /// config.json字符串 
        /// <returns>String</returns>
        /// </summary>
        public string ConfigJson
        {
            get { return this.configJson; }
            set { this.configJson = value; }
        }

        /// <summary>
        /// Name, NameValue and StaticName are independent strings that start as null.
        /// </summary>
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string nameValue;

        public string NameValue
        {
            get { return nameValue; }
            set { nameValue = value; }
        }

        private string staticName;

        public string StaticName
        {
            get { return staticName; }
            set { staticName = value; }
        }

        private string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
