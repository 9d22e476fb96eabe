/*
 * Lazily opens one SQLite file, H1 under Application.persistentDataPath, and keeps it open across
 * queries until CloseDb; EncryDb rekeys the file and closes it again.
 */
using UnityEngine;

public class SqliteDao 
{
	private SQLiteDB _db;
    private string _username;

    public string currentUser
    {
        get{ return _username; }
        set{ _username = value; }
    }
	private int queryCount =  1;

	public SqliteDao()
	{
	}

	private void OpenDb()
	{
		if(_db == null)
		{
			_db = new SQLiteDB();
			string dbfile = Application.persistentDataPath + "/H1";
			_db.Open (dbfile);
		}
	}
		
	public void EncryDb( string password )
	{
		OpenDb ();
		_db.Rekey (password);
		CloseDb ();
	}

	public SQLiteQuery Query( string query )
	{
		OpenDb ();
		SQLiteQuery sqq = new SQLiteQuery (_db, query);
		// The count starts at 1, so after n queries it reads n + 1.
		queryCount += 1;
		return sqq;
	}

	public void DebugCount()
	{
		Debug.Log ( "Cur Query Count is: " + queryCount );
	}

	public void CloseDb()
	{
		// Requires an open database, because _db is used without a null check.
		_db.Close ();
		_db = null;
	}

}
