/*
 * Holds a copy id, a level, an order number and a time limit as public fields. GetHerosData always
 * returns null.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Battle;

public class CopyLevelData
{
    public int copyid;
    public int copyLevel;
    public int orderNum;
    public float limitTime;

    public CopyLevelData()
    { 
    }

    public List<CharactorData> GetHerosData()
    { 
        return null;
    }
}
