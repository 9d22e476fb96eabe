namespace Com.Cyvenex.H1.Login
{
    using Com.Cyvenex.H1.Communication;
    using Com.Cyvenex.H1.Communication.Model;
    using System;
    using System.Collections.Generic;
    using System.IO.Compression;
    using UnityEngine;

    /// <summary>
    /// The account store of the login: the account in memory (data), the account, login type and
    /// last server kept in PlayerPrefs, and the zone list from the server.
    /// </summary>
    public class LoginManager
    {
        private const string KEY_ACCOUNT_ID = "AccountID";
        private const string KEY_ACCOUNT_KEY = "AccountKey";
        private const string KEY_LOGIN_TYPE = "LoginType";
        private const string KEY_LAST_SERVER = "LastLoginServerID";
        private const string KEY_DEVICE = "DeviceKey";

        private static LoginManager instance;
        public static LoginData data = new LoginData();

        public bool ZoneListLoaded;
        public List<DbModel.ConfigZone> m_onlineZoneList = new List<DbModel.ConfigZone>();
        public DbModel.ConfigZone m_selectZone;

        public static LoginManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LoginManager();
                }
                return instance;
            }
        }

        public static LoginType GetLoginType()
        {
            return (LoginType)PlayerPrefs.GetInt(KEY_LOGIN_TYPE, (int)LoginType.LOGIN_TYPE_NO);
        }

        public static void SetLoginType(LoginType type)
        {
            PlayerPrefs.SetInt(KEY_LOGIN_TYPE, (int)type);
        }

        public static long GetAccountID()
        {
            return long.Parse(PlayerPrefs.GetString(KEY_ACCOUNT_ID, "-1"));
        }

        public static void SaveAccountID(long accountID)
        {
            PlayerPrefs.SetString(KEY_ACCOUNT_ID, accountID.ToString());
        }

        public static string GetAccountKey()
        {
            return PlayerPrefs.GetString(KEY_ACCOUNT_KEY, string.Empty);
        }

        public static void SaveAccountKey(string accountKey)
        {
            PlayerPrefs.SetString(KEY_ACCOUNT_KEY, accountKey);
        }

        public static void SaveLastLoginServerID(int zoneID)
        {
            PlayerPrefs.SetInt(KEY_LAST_SERVER, zoneID);
        }

        /// <summary>
        /// Forgets the saved account; the last server and the device key stay.
        /// </summary>
        public static void CleanLoginAccount()
        {
            PlayerPrefs.DeleteKey(KEY_ACCOUNT_ID);
            PlayerPrefs.DeleteKey(KEY_ACCOUNT_KEY);
            PlayerPrefs.DeleteKey(KEY_LOGIN_TYPE);
        }

        /// <summary>
        /// This device's key, made once and kept in PlayerPrefs; a quick-login player is known by it.
        /// </summary>
        public static string DeviceKey()
        {
            string key = PlayerPrefs.GetString(KEY_DEVICE, string.Empty);
            if (string.IsNullOrEmpty(key))
            {
                key = Guid.NewGuid().ToString("N");
                PlayerPrefs.SetString(KEY_DEVICE, key);
            }
            return key;
        }

        public static string Username(string username)
        {
            return username;
        }

        public static string Password(string password)
        {
            return password;
        }

        public static void LogTest()
        {
            Debug.Log("Login account: " + data.mAccountID + " type: " + data.mLoginType);
        }

        /// <summary>
        /// Forgets the account in memory and the zone list.
        /// </summary>
        public void Reset()
        {
            data = new LoginData();
            ZoneListLoaded = false;
        }

        /// <summary>
        /// Keeps the server's zone list and selects the last server played, or else the first one.
        /// </summary>
        public void InitConfigZoneList(SCAskZoneList zoneList)
        {
            m_onlineZoneList = ProtoToModel.toConfigZones(zoneList.zoneInfos);
            m_selectZone = null;
            int lastZoneID = PlayerPrefs.GetInt(KEY_LAST_SERVER, -1);
            foreach (DbModel.ConfigZone zone in m_onlineZoneList)
            {
                if (zone.ZoneId == lastZoneID)
                {
                    m_selectZone = zone;
                }
            }
            if (m_selectZone == null && m_onlineZoneList.Count > 0)
            {
                m_selectZone = m_onlineZoneList[0];
            }
        }

        /// <summary>
        /// Unpacks the database from a zip archive: its first file is written to targetPath. False
        /// when the archive cannot be read. The archives in use have no password.
        /// </summary>
        public bool UnzipFile(string archivePath, string targetPath, string password)
        {
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(archivePath))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (entry.Name.Length > 0)
                        {
                            entry.ExtractToFile(targetPath, true);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("UnzipFile: " + e.Message);
            }
            return false;
        }

        public enum LoginType
        {
            LOGIN_TYPE_NO,
            LOGIN_TYPE_QUICK,
            LOGIN_TYPE_ACCOUNT
        }

        /// <summary>
        /// The account of this login: id and key from the server (id -1 for a quick login), the
        /// login type, and what was typed into the account form.
        /// </summary>
        public class LoginData
        {
            public long mAccountID = -1L;
            public string mAccountKey = string.Empty;
            public LoginType mLoginType;
            public string mInputAccount = string.Empty;
            public string mInputPassword = string.Empty;
        }
    }
}
