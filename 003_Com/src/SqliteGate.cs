/*
 * Lazily creates one shared SqliteDao and returns it on every GetDao call.
 */
using UnityEngine;

public class SqliteGate
{
    private static SqliteDao _gate;
	
    public SqliteGate()
    {
    }

    public static SqliteDao GetDao()
    {
        if(_gate == null)
            _gate = new SqliteDao();
        return _gate;
    }
		
}
