/*
 * Reads the skill effect target selection table, declared in the global namespace rather than
 * Com.Cyvenex.H1.Blo. It can return rows for a list of release ids, all rows, or one row by id.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;
using System.Collections.Generic;
using System.Linq;
public class DictHeroSkillSelectTargetBlo {
    public DictHeroSkillSelectTargetBlo() {
    }


    // 返回DictHeroSkillSelectTarget的列表，输入的参数格式类似"1,2,3,4"，不包括括号。
    public static List<DictHeroSkillSelectTarget> GetAll(string strIdList) {
        // Drops every character other than digits, commas and spaces. The filter is on HSRId, not
        // HSId as in the other skill tables.
        string safeIdList = strIdList == null ? null : new string(strIdList.Where(c => char.IsDigit(c) || c == ',' || c == ' ').ToArray());
        return DictHeroSkillSelectTargetDao.GetList("HSRId in (" + safeIdList + ")", string.Empty) as List<DictHeroSkillSelectTarget>;
    }
    /// <summary>
    /// 获取所有的技能效果目标选择数据
    /// </summary>
    /// <returns></returns>
    public static IList<DictHeroSkillSelectTarget> GetAll() {
        return DictHeroSkillSelectTargetDao.GetList(string.Empty,string.Empty);
    }
    /// <summary>
    /// 根据ID获取效果选择对象
    /// </summary>
    /// <param name="selectTargetId"></param>
    /// <returns></returns>
    public static DictHeroSkillSelectTarget GetSelectTargetById(int selectTargetId) {
        // Looks up by key through GetModel, unlike GetAll(string), which filters on the HSRId
        // column.
        return DictHeroSkillSelectTargetDao.GetModel(selectTargetId);
    }
}
