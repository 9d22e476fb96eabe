/*
 * Converts communication-layer records into Com.Cyvenex.H1.DbModel objects of the same simple
 * name, with one static pair of methods per record type. Each single-record method creates a new
 * model, copies the properties it names from the source one at a time, and returns it. Each plural
 * method walks a source list in order and calls the matching single-record method for every
 * element, collecting the results in a new list. The methods share no state and need no call
 * order, so any one can be used alone. Values are not validated, looked up or defaulted: they pass
 * through as read, and a null input fails at its first member access.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Communication.Model
{
    public partial class ProtoToModel
    {
        /// <summary>
        /// Builds a new list of models with the same count and order as the input by passing each
        /// element to toDictSkillBeHitAnimationLocation. For example, three protos give a
        /// three-item list and an empty list gives an empty list. A null list throws as soon as
        /// foreach asks it for an enumerator.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillBeHitAnimationLocation> toDictSkillBeHitAnimationLocations(List<DictSkillBeHitAnimationLocation> dictSkillBeHitAnimationLocations)
        {
            // The result is a new list, so later adds or removes on it never touch the caller's
            // input list.
            List<Com.Cyvenex.H1.DbModel.DictSkillBeHitAnimationLocation> dictSkillBeHitAnimationLocationModels = new List<Com.Cyvenex.H1.DbModel.DictSkillBeHitAnimationLocation>();
            // foreach over a List<T> throws InvalidOperationException if that list is changed
            // during the loop, so the input must not be modified while it is being converted.
            foreach (DictSkillBeHitAnimationLocation dictSkillBeHitAnimationLocationProto in dictSkillBeHitAnimationLocations)
            {
                // A null element is passed straight to the single-record converter, which throws
                // when it reads from it; no element is skipped or filtered.
                Com.Cyvenex.H1.DbModel.DictSkillBeHitAnimationLocation dictSkillBeHitAnimationLocationModel = toDictSkillBeHitAnimationLocation(dictSkillBeHitAnimationLocationProto);
                dictSkillBeHitAnimationLocationModels.Add(dictSkillBeHitAnimationLocationModel);
            }
            return dictSkillBeHitAnimationLocationModels;
        }

        /// <summary>
        /// Copies SCId, SCName and StaticName into a new model. Any other property the model type
        /// has keeps whatever its constructor leaves there. A null argument throws
        /// NullReferenceException on the first property read, before anything is returned.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillClass toDictSkillClass(DictSkillClass dictSkillClassProto)
        {
            // The full Com.Cyvenex.H1.DbModel prefix fixes the result type. A simple type name
            // inside this namespace is looked up in the enclosing namespaces before the file's
            // using directive is consulted.
            Com.Cyvenex.H1.DbModel.DictSkillClass dictSkillClassModel = new Com.Cyvenex.H1.DbModel.DictSkillClass();
            dictSkillClassModel.SCId = dictSkillClassProto.SCId;
            dictSkillClassModel.SCName = dictSkillClassProto.SCName;
            dictSkillClassModel.StaticName = dictSkillClassProto.StaticName;
            return dictSkillClassModel;
        }
        /// <summary>
        /// The plural form of toDictSkillClass. Output order follows input order, and two equal
        /// protos still yield two distinct model objects because every call constructs its own.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillClass> toDictSkillClasss(List<DictSkillClass> dictSkillClasss)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillClass> dictSkillClassModels = new List<Com.Cyvenex.H1.DbModel.DictSkillClass>();
            foreach (DictSkillClass dictSkillClassProto in dictSkillClasss)
            {
                // Conversion is element by element, so an exception on, say, the fourth element
                // abandons the partly filled list and the caller receives nothing.
                Com.Cyvenex.H1.DbModel.DictSkillClass dictSkillClassModel = toDictSkillClass(dictSkillClassProto);
                dictSkillClassModels.Add(dictSkillClassModel);
            }
            return dictSkillClassModels;
        }

        /// <summary>
        /// Copies the three properties SEId, SEName and StaticName. No value is checked for range
        /// or emptiness, so an empty name reaches the model unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillExport toDictSkillExport(DictSkillExport dictSkillExportProto)
        {
            Com.Cyvenex.H1.DbModel.DictSkillExport dictSkillExportModel = new Com.Cyvenex.H1.DbModel.DictSkillExport();
            dictSkillExportModel.SEId = dictSkillExportProto.SEId;
            dictSkillExportModel.SEName = dictSkillExportProto.SEName;
            dictSkillExportModel.StaticName = dictSkillExportProto.StaticName;
            return dictSkillExportModel;
        }
        /// <summary>
        /// Maps each export proto in turn through toDictSkillExport. A list of two gives a list of
        /// two, with index 0 of the output built from index 0 of the input.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillExport> toDictSkillExports(List<DictSkillExport> dictSkillExports)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillExport> dictSkillExportModels = new List<Com.Cyvenex.H1.DbModel.DictSkillExport>();
            foreach (DictSkillExport dictSkillExportProto in dictSkillExports)
            {
                // Every model is built before it is added, so the output list only ever holds
                // fully copied objects.
                Com.Cyvenex.H1.DbModel.DictSkillExport dictSkillExportModel = toDictSkillExport(dictSkillExportProto);
                dictSkillExportModels.Add(dictSkillExportModel);
            }
            return dictSkillExportModels;
        }

        /// <summary>
        /// Copies SOId, OffsetName and StaticName. Unlike most mappers in this class, the name
        /// property here is OffsetName rather than an abbreviation-based name, and it must stay
        /// matched to the model's property of the same name.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillOffset toDictSkillOffset(DictSkillOffset dictSkillOffsetProto)
        {
            Com.Cyvenex.H1.DbModel.DictSkillOffset dictSkillOffsetModel = new Com.Cyvenex.H1.DbModel.DictSkillOffset();
            dictSkillOffsetModel.SOId = dictSkillOffsetProto.SOId;
            dictSkillOffsetModel.OffsetName = dictSkillOffsetProto.OffsetName;
            dictSkillOffsetModel.StaticName = dictSkillOffsetProto.StaticName;
            return dictSkillOffsetModel;
        }
        /// <summary>
        /// Offset list counterpart of toDictSkillOffset. Its result length always equals the input
        /// length, because the loop adds exactly one model per element.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillOffset> toDictSkillOffsets(List<DictSkillOffset> dictSkillOffsets)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillOffset> dictSkillOffsetModels = new List<Com.Cyvenex.H1.DbModel.DictSkillOffset>();
            foreach (DictSkillOffset dictSkillOffsetProto in dictSkillOffsets)
            {
                Com.Cyvenex.H1.DbModel.DictSkillOffset dictSkillOffsetModel = toDictSkillOffset(dictSkillOffsetProto);
                dictSkillOffsetModels.Add(dictSkillOffsetModel);
            }
            return dictSkillOffsetModels;
        }

        /// <summary>
        /// Copies SRId, SRName and StaticName into a new range model; nothing is computed from
        /// them.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillRange toDictSkillRange(DictSkillRange dictSkillRangeProto)
        {
            Com.Cyvenex.H1.DbModel.DictSkillRange dictSkillRangeModel = new Com.Cyvenex.H1.DbModel.DictSkillRange();
            dictSkillRangeModel.SRId = dictSkillRangeProto.SRId;
            dictSkillRangeModel.SRName = dictSkillRangeProto.SRName;
            dictSkillRangeModel.StaticName = dictSkillRangeProto.StaticName;
            return dictSkillRangeModel;
        }
        /// <summary>
        /// Converts a range list in input order by calling toDictSkillRange once per element. An
        /// empty input returns an empty list, not null.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillRange> toDictSkillRanges(List<DictSkillRange> dictSkillRanges)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillRange> dictSkillRangeModels = new List<Com.Cyvenex.H1.DbModel.DictSkillRange>();
            foreach (DictSkillRange dictSkillRangeProto in dictSkillRanges)
            {
                Com.Cyvenex.H1.DbModel.DictSkillRange dictSkillRangeModel = toDictSkillRange(dictSkillRangeProto);
                dictSkillRangeModels.Add(dictSkillRangeModel);
            }
            return dictSkillRangeModels;
        }

        /// <summary>
        /// Copies SSId, SSName and StaticName. The identifier is taken as read, with no check that
        /// it is positive or unique.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillScale toDictSkillScale(DictSkillScale dictSkillScaleProto)
        {
            Com.Cyvenex.H1.DbModel.DictSkillScale dictSkillScaleModel = new Com.Cyvenex.H1.DbModel.DictSkillScale();
            dictSkillScaleModel.SSId = dictSkillScaleProto.SSId;
            dictSkillScaleModel.SSName = dictSkillScaleProto.SSName;
            dictSkillScaleModel.StaticName = dictSkillScaleProto.StaticName;
            return dictSkillScaleModel;
        }
        /// <summary>
        /// Calls toDictSkillScale for each element and appends the result. Two protos with the same
        /// SSId produce two separate models, because duplicates are not merged here.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillScale> toDictSkillScales(List<DictSkillScale> dictSkillScales)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillScale> dictSkillScaleModels = new List<Com.Cyvenex.H1.DbModel.DictSkillScale>();
            foreach (DictSkillScale dictSkillScaleProto in dictSkillScales)
            {
                Com.Cyvenex.H1.DbModel.DictSkillScale dictSkillScaleModel = toDictSkillScale(dictSkillScaleProto);
                dictSkillScaleModels.Add(dictSkillScaleModel);
            }
            return dictSkillScaleModels;
        }

        /// <summary>
        /// Copies SSTId, SSTName and StaticName onto a new select-target model.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillSelectTarget toDictSkillSelectTarget(DictSkillSelectTarget dictSkillSelectTargetProto)
        {
            Com.Cyvenex.H1.DbModel.DictSkillSelectTarget dictSkillSelectTargetModel = new Com.Cyvenex.H1.DbModel.DictSkillSelectTarget();
            dictSkillSelectTargetModel.SSTId = dictSkillSelectTargetProto.SSTId;
            dictSkillSelectTargetModel.SSTName = dictSkillSelectTargetProto.SSTName;
            dictSkillSelectTargetModel.StaticName = dictSkillSelectTargetProto.StaticName;
            return dictSkillSelectTargetModel;
        }
        /// <summary>
        /// List wrapper over toDictSkillSelectTarget, keeping input order and count.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillSelectTarget> toDictSkillSelectTargets(List<DictSkillSelectTarget> dictSkillSelectTargets)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillSelectTarget> dictSkillSelectTargetModels = new List<Com.Cyvenex.H1.DbModel.DictSkillSelectTarget>();
            foreach (DictSkillSelectTarget dictSkillSelectTargetProto in dictSkillSelectTargets)
            {
                Com.Cyvenex.H1.DbModel.DictSkillSelectTarget dictSkillSelectTargetModel = toDictSkillSelectTarget(dictSkillSelectTargetProto);
                dictSkillSelectTargetModels.Add(dictSkillSelectTargetModel);
            }
            return dictSkillSelectTargetModels;
        }

        /// <summary>
        /// Copies STId, STName and StaticName. The trigger mapper below reads properties with these
        /// same three names from a different proto type, so the two must not be swapped when either
        /// is edited.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillTarget toDictSkillTarget(DictSkillTarget dictSkillTargetProto)
        {
            Com.Cyvenex.H1.DbModel.DictSkillTarget dictSkillTargetModel = new Com.Cyvenex.H1.DbModel.DictSkillTarget();
            dictSkillTargetModel.STId = dictSkillTargetProto.STId;
            dictSkillTargetModel.STName = dictSkillTargetProto.STName;
            dictSkillTargetModel.StaticName = dictSkillTargetProto.StaticName;
            return dictSkillTargetModel;
        }
        /// <summary>
        /// Calls toDictSkillTarget once per element. For a null element it throws rather than
        /// adding a null entry.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillTarget> toDictSkillTargets(List<DictSkillTarget> dictSkillTargets)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillTarget> dictSkillTargetModels = new List<Com.Cyvenex.H1.DbModel.DictSkillTarget>();
            foreach (DictSkillTarget dictSkillTargetProto in dictSkillTargets)
            {
                Com.Cyvenex.H1.DbModel.DictSkillTarget dictSkillTargetModel = toDictSkillTarget(dictSkillTargetProto);
                dictSkillTargetModels.Add(dictSkillTargetModel);
            }
            return dictSkillTargetModels;
        }

        /// <summary>
        /// Copies STId, STName and StaticName from the trigger proto, using the type name as it is
        /// spelled here.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillTriger toDictSkillTriger(DictSkillTriger dictSkillTrigerProto)
        {
            Com.Cyvenex.H1.DbModel.DictSkillTriger dictSkillTrigerModel = new Com.Cyvenex.H1.DbModel.DictSkillTriger();
            dictSkillTrigerModel.STId = dictSkillTrigerProto.STId;
            dictSkillTrigerModel.STName = dictSkillTrigerProto.STName;
            dictSkillTrigerModel.StaticName = dictSkillTrigerProto.StaticName;
            return dictSkillTrigerModel;
        }
        /// <summary>
        /// Converts trigger protos in order through toDictSkillTriger, returning a new list with
        /// one model per input.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillTriger> toDictSkillTrigers(List<DictSkillTriger> dictSkillTrigers)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillTriger> dictSkillTrigerModels = new List<Com.Cyvenex.H1.DbModel.DictSkillTriger>();
            foreach (DictSkillTriger dictSkillTrigerProto in dictSkillTrigers)
            {
                Com.Cyvenex.H1.DbModel.DictSkillTriger dictSkillTrigerModel = toDictSkillTriger(dictSkillTrigerProto);
                dictSkillTrigerModels.Add(dictSkillTrigerModel);
            }
            return dictSkillTrigerModels;
        }

        /// <summary>
        /// Copies SVId, SVName and StaticName onto a new visual model.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSkillVisual toDictSkillVisual(DictSkillVisual dictSkillVisualProto)
        {
            Com.Cyvenex.H1.DbModel.DictSkillVisual dictSkillVisualModel = new Com.Cyvenex.H1.DbModel.DictSkillVisual();
            dictSkillVisualModel.SVId = dictSkillVisualProto.SVId;
            dictSkillVisualModel.SVName = dictSkillVisualProto.SVName;
            dictSkillVisualModel.StaticName = dictSkillVisualProto.StaticName;
            return dictSkillVisualModel;
        }
        /// <summary>
        /// Calls toDictSkillVisual per element. An input of five gives an output of five, in the
        /// same order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSkillVisual> toDictSkillVisuals(List<DictSkillVisual> dictSkillVisuals)
        {
            List<Com.Cyvenex.H1.DbModel.DictSkillVisual> dictSkillVisualModels = new List<Com.Cyvenex.H1.DbModel.DictSkillVisual>();
            foreach (DictSkillVisual dictSkillVisualProto in dictSkillVisuals)
            {
                Com.Cyvenex.H1.DbModel.DictSkillVisual dictSkillVisualModel = toDictSkillVisual(dictSkillVisualProto);
                dictSkillVisualModels.Add(dictSkillVisualModel);
            }
            return dictSkillVisualModels;
        }

        /// <summary>
        /// Copies five properties: StarId, StarLevel, StarExp, CostGold and ReturnSPNum. No
        /// ordering between levels and no sign check on the costs happens here, so zero or negative
        /// values, where their types allow them, reach the model as they are.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictStar toDictStar(DictStar dictStarProto)
        {
            Com.Cyvenex.H1.DbModel.DictStar dictStarModel = new Com.Cyvenex.H1.DbModel.DictStar();
            dictStarModel.StarId = dictStarProto.StarId;
            dictStarModel.StarLevel = dictStarProto.StarLevel;
            dictStarModel.StarExp = dictStarProto.StarExp;
            dictStarModel.CostGold = dictStarProto.CostGold;
            dictStarModel.ReturnSPNum = dictStarProto.ReturnSPNum;
            return dictStarModel;
        }
        /// <summary>
        /// Builds the star model list in input order. Because nothing is sorted, any level order
        /// the caller needs must already hold in the input.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictStar> toDictStars(List<DictStar> dictStars)
        {
            List<Com.Cyvenex.H1.DbModel.DictStar> dictStarModels = new List<Com.Cyvenex.H1.DbModel.DictStar>();
            foreach (DictStar dictStarProto in dictStars)
            {
                // Each element is converted independently, so one star record's values never
                // affect another's.
                Com.Cyvenex.H1.DbModel.DictStar dictStarModel = toDictStar(dictStarProto);
                dictStarModels.Add(dictStarModel);
            }
            return dictStarModels;
        }

        /// <summary>
        /// Copies seven properties, among them MsgType, MsgText, Days and Time. Days and Time are
        /// assigned as read and not parsed or range-checked, so any schedule format is left for the
        /// model's users to interpret.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictSystemPushMessage toDictSystemPushMessage(DictSystemPushMessage dictSystemPushMessageProto)
        {
            Com.Cyvenex.H1.DbModel.DictSystemPushMessage dictSystemPushMessageModel = new Com.Cyvenex.H1.DbModel.DictSystemPushMessage();
            dictSystemPushMessageModel.SPMId = dictSystemPushMessageProto.SPMId;
            dictSystemPushMessageModel.MsgType = dictSystemPushMessageProto.MsgType;
            dictSystemPushMessageModel.MsgName = dictSystemPushMessageProto.MsgName;
            dictSystemPushMessageModel.MsgText = dictSystemPushMessageProto.MsgText;
            dictSystemPushMessageModel.Days = dictSystemPushMessageProto.Days;
            dictSystemPushMessageModel.Time = dictSystemPushMessageProto.Time;
            dictSystemPushMessageModel.StaticName = dictSystemPushMessageProto.StaticName;
            return dictSystemPushMessageModel;
        }
        /// <summary>
        /// Calls toDictSystemPushMessage for each element and returns the new list; an empty input
        /// gives an empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictSystemPushMessage> toDictSystemPushMessages(List<DictSystemPushMessage> dictSystemPushMessages)
        {
            List<Com.Cyvenex.H1.DbModel.DictSystemPushMessage> dictSystemPushMessageModels = new List<Com.Cyvenex.H1.DbModel.DictSystemPushMessage>();
            foreach (DictSystemPushMessage dictSystemPushMessageProto in dictSystemPushMessages)
            {
                Com.Cyvenex.H1.DbModel.DictSystemPushMessage dictSystemPushMessageModel = toDictSystemPushMessage(dictSystemPushMessageProto);
                dictSystemPushMessageModels.Add(dictSystemPushMessageModel);
            }
            return dictSystemPushMessageModels;
        }

        /// <summary>
        /// Copies eight properties of a task, including TTId, PreTaskId and LimitPlayerlevel.
        /// PreTaskId is copied as a plain value; nothing checks that the task it names exists or
        /// that the chain of earlier tasks ends.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictTask toDictTask(DictTask dictTaskProto)
        {
            Com.Cyvenex.H1.DbModel.DictTask dictTaskModel = new Com.Cyvenex.H1.DbModel.DictTask();
            dictTaskModel.TaskId = dictTaskProto.TaskId;
            dictTaskModel.TTId = dictTaskProto.TTId;
            dictTaskModel.TaskName = dictTaskProto.TaskName;
            dictTaskModel.IsVIPTask = dictTaskProto.IsVIPTask;
            dictTaskModel.OrderNum = dictTaskProto.OrderNum;
            dictTaskModel.PreTaskId = dictTaskProto.PreTaskId;
            dictTaskModel.LimitPlayerlevel = dictTaskProto.LimitPlayerlevel;
            dictTaskModel.TaskDesc = dictTaskProto.TaskDesc;
            return dictTaskModel;
        }
        /// <summary>
        /// Converts tasks one by one in input order. A task and its PreTaskId target may appear in
        /// either order in the list, because no cross-element check is made.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictTask> toDictTasks(List<DictTask> dictTasks)
        {
            List<Com.Cyvenex.H1.DbModel.DictTask> dictTaskModels = new List<Com.Cyvenex.H1.DbModel.DictTask>();
            foreach (DictTask dictTaskProto in dictTasks)
            {
                Com.Cyvenex.H1.DbModel.DictTask dictTaskModel = toDictTask(dictTaskProto);
                dictTaskModels.Add(dictTaskModel);
            }
            return dictTaskModels;
        }

        /// <summary>
        /// Copies eight properties, including TaskId and TTarId. Links to the task and task target
        /// stay plain ids, with no lookup, so a reward can reference an id absent from any
        /// converted list.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictTaskReward toDictTaskReward(DictTaskReward dictTaskRewardProto)
        {
            Com.Cyvenex.H1.DbModel.DictTaskReward dictTaskRewardModel = new Com.Cyvenex.H1.DbModel.DictTaskReward();
            dictTaskRewardModel.TRId = dictTaskRewardProto.TRId;
            dictTaskRewardModel.TaskId = dictTaskRewardProto.TaskId;
            dictTaskRewardModel.TTarId = dictTaskRewardProto.TTarId;
            dictTaskRewardModel.ClassId = dictTaskRewardProto.ClassId;
            dictTaskRewardModel.ObjId = dictTaskRewardProto.ObjId;
            dictTaskRewardModel.PropId = dictTaskRewardProto.PropId;
            dictTaskRewardModel.ValNum = dictTaskRewardProto.ValNum;
            dictTaskRewardModel.ValType = dictTaskRewardProto.ValType;
            return dictTaskRewardModel;
        }
        /// <summary>
        /// Calls toDictTaskReward for every element. Several rewards sharing one TaskId all come
        /// through as separate models.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictTaskReward> toDictTaskRewards(List<DictTaskReward> dictTaskRewards)
        {
            List<Com.Cyvenex.H1.DbModel.DictTaskReward> dictTaskRewardModels = new List<Com.Cyvenex.H1.DbModel.DictTaskReward>();
            foreach (DictTaskReward dictTaskRewardProto in dictTaskRewards)
            {
                Com.Cyvenex.H1.DbModel.DictTaskReward dictTaskRewardModel = toDictTaskReward(dictTaskRewardProto);
                dictTaskRewardModels.Add(dictTaskRewardModel);
            }
            return dictTaskRewardModels;
        }

        /// <summary>
        /// Copies seven properties: TTarId and TaskId, then the ClassId, ObjId, PropId, ValNum and
        /// ValType group that the reward mapper above also copies. The task target has no property
        /// outside that set.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictTaskTarget toDictTaskTarget(DictTaskTarget dictTaskTargetProto)
        {
            Com.Cyvenex.H1.DbModel.DictTaskTarget dictTaskTargetModel = new Com.Cyvenex.H1.DbModel.DictTaskTarget();
            dictTaskTargetModel.TTarId = dictTaskTargetProto.TTarId;
            dictTaskTargetModel.TaskId = dictTaskTargetProto.TaskId;
            dictTaskTargetModel.ClassId = dictTaskTargetProto.ClassId;
            dictTaskTargetModel.ObjId = dictTaskTargetProto.ObjId;
            dictTaskTargetModel.PropId = dictTaskTargetProto.PropId;
            dictTaskTargetModel.ValNum = dictTaskTargetProto.ValNum;
            dictTaskTargetModel.ValType = dictTaskTargetProto.ValType;
            return dictTaskTargetModel;
        }
        /// <summary>
        /// Maps task targets in order through toDictTaskTarget, one model per input element.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictTaskTarget> toDictTaskTargets(List<DictTaskTarget> dictTaskTargets)
        {
            List<Com.Cyvenex.H1.DbModel.DictTaskTarget> dictTaskTargetModels = new List<Com.Cyvenex.H1.DbModel.DictTaskTarget>();
            foreach (DictTaskTarget dictTaskTargetProto in dictTaskTargets)
            {
                Com.Cyvenex.H1.DbModel.DictTaskTarget dictTaskTargetModel = toDictTaskTarget(dictTaskTargetProto);
                dictTaskTargetModels.Add(dictTaskTargetModel);
            }
            return dictTaskTargetModels;
        }

        /// <summary>
        /// Copies TTId, TTName and StaticName for a task type.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictTaskType toDictTaskType(DictTaskType dictTaskTypeProto)
        {
            Com.Cyvenex.H1.DbModel.DictTaskType dictTaskTypeModel = new Com.Cyvenex.H1.DbModel.DictTaskType();
            dictTaskTypeModel.TTId = dictTaskTypeProto.TTId;
            dictTaskTypeModel.TTName = dictTaskTypeProto.TTName;
            dictTaskTypeModel.StaticName = dictTaskTypeProto.StaticName;
            return dictTaskTypeModel;
        }
        /// <summary>
        /// Calls toDictTaskType per element; the output has the same length and order as the input.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictTaskType> toDictTaskTypes(List<DictTaskType> dictTaskTypes)
        {
            List<Com.Cyvenex.H1.DbModel.DictTaskType> dictTaskTypeModels = new List<Com.Cyvenex.H1.DbModel.DictTaskType>();
            foreach (DictTaskType dictTaskTypeProto in dictTaskTypes)
            {
                Com.Cyvenex.H1.DbModel.DictTaskType dictTaskTypeModel = toDictTaskType(dictTaskTypeProto);
                dictTaskTypeModels.Add(dictTaskTypeModel);
            }
            return dictTaskTypeModels;
        }

        /// <summary>
        /// Copies UAId, ApplyName and StaticName onto a new apply model.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictUnionApply toDictUnionApply(DictUnionApply dictUnionApplyProto)
        {
            Com.Cyvenex.H1.DbModel.DictUnionApply dictUnionApplyModel = new Com.Cyvenex.H1.DbModel.DictUnionApply();
            dictUnionApplyModel.UAId = dictUnionApplyProto.UAId;
            dictUnionApplyModel.ApplyName = dictUnionApplyProto.ApplyName;
            dictUnionApplyModel.StaticName = dictUnionApplyProto.StaticName;
            return dictUnionApplyModel;
        }
        /// <summary>
        /// List counterpart of toDictUnionApply, building a new list in input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionApply> toDictUnionApplys(List<DictUnionApply> dictUnionApplys)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionApply> dictUnionApplyModels = new List<Com.Cyvenex.H1.DbModel.DictUnionApply>();
            foreach (DictUnionApply dictUnionApplyProto in dictUnionApplys)
            {
                Com.Cyvenex.H1.DbModel.DictUnionApply dictUnionApplyModel = toDictUnionApply(dictUnionApplyProto);
                dictUnionApplyModels.Add(dictUnionApplyModel);
            }
            return dictUnionApplyModels;
        }

        /// <summary>
        /// Copies UMId, ManagerName and StaticName.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictUnionManager toDictUnionManager(DictUnionManager dictUnionManagerProto)
        {
            Com.Cyvenex.H1.DbModel.DictUnionManager dictUnionManagerModel = new Com.Cyvenex.H1.DbModel.DictUnionManager();
            dictUnionManagerModel.UMId = dictUnionManagerProto.UMId;
            dictUnionManagerModel.ManagerName = dictUnionManagerProto.ManagerName;
            dictUnionManagerModel.StaticName = dictUnionManagerProto.StaticName;
            return dictUnionManagerModel;
        }
        /// <summary>
        /// Calls toDictUnionManager once per element. A null list or element throws here, not
        /// later.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionManager> toDictUnionManagers(List<DictUnionManager> dictUnionManagers)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionManager> dictUnionManagerModels = new List<Com.Cyvenex.H1.DbModel.DictUnionManager>();
            foreach (DictUnionManager dictUnionManagerProto in dictUnionManagers)
            {
                Com.Cyvenex.H1.DbModel.DictUnionManager dictUnionManagerModel = toDictUnionManager(dictUnionManagerProto);
                dictUnionManagerModels.Add(dictUnionManagerModel);
            }
            return dictUnionManagerModels;
        }

        /// <summary>
        /// Copies URId, RoleName and StaticName onto a new role model.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictUnionRole toDictUnionRole(DictUnionRole dictUnionRoleProto)
        {
            Com.Cyvenex.H1.DbModel.DictUnionRole dictUnionRoleModel = new Com.Cyvenex.H1.DbModel.DictUnionRole();
            dictUnionRoleModel.URId = dictUnionRoleProto.URId;
            dictUnionRoleModel.RoleName = dictUnionRoleProto.RoleName;
            dictUnionRoleModel.StaticName = dictUnionRoleProto.StaticName;
            return dictUnionRoleModel;
        }
        /// <summary>
        /// Converts role protos in order through toDictUnionRole.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionRole> toDictUnionRoles(List<DictUnionRole> dictUnionRoles)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionRole> dictUnionRoleModels = new List<Com.Cyvenex.H1.DbModel.DictUnionRole>();
            foreach (DictUnionRole dictUnionRoleProto in dictUnionRoles)
            {
                Com.Cyvenex.H1.DbModel.DictUnionRole dictUnionRoleModel = toDictUnionRole(dictUnionRoleProto);
                dictUnionRoleModels.Add(dictUnionRoleModel);
            }
            return dictUnionRoleModels;
        }

        /// <summary>
        /// Copies only three ids: URMId, URId and UMId. There is no StaticName, which sets this
        /// mapper apart from most here. URId and UMId are stored as plain values with no check that
        /// a matching role or manager exists.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictUnionRoleManager toDictUnionRoleManager(DictUnionRoleManager dictUnionRoleManagerProto)
        {
            Com.Cyvenex.H1.DbModel.DictUnionRoleManager dictUnionRoleManagerModel = new Com.Cyvenex.H1.DbModel.DictUnionRoleManager();
            dictUnionRoleManagerModel.URMId = dictUnionRoleManagerProto.URMId;
            dictUnionRoleManagerModel.URId = dictUnionRoleManagerProto.URId;
            dictUnionRoleManagerModel.UMId = dictUnionRoleManagerProto.UMId;
            return dictUnionRoleManagerModel;
        }
        /// <summary>
        /// Calls toDictUnionRoleManager per element. Repeated URId and UMId pairs are kept as
        /// separate models, since nothing deduplicates them.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionRoleManager> toDictUnionRoleManagers(List<DictUnionRoleManager> dictUnionRoleManagers)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionRoleManager> dictUnionRoleManagerModels = new List<Com.Cyvenex.H1.DbModel.DictUnionRoleManager>();
            foreach (DictUnionRoleManager dictUnionRoleManagerProto in dictUnionRoleManagers)
            {
                Com.Cyvenex.H1.DbModel.DictUnionRoleManager dictUnionRoleManagerModel = toDictUnionRoleManager(dictUnionRoleManagerProto);
                dictUnionRoleManagerModels.Add(dictUnionRoleManagerModel);
            }
            return dictUnionRoleManagerModels;
        }

        /// <summary>
        /// Copies UWId, WorshipName and StaticName.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictUnionWorship toDictUnionWorship(DictUnionWorship dictUnionWorshipProto)
        {
            Com.Cyvenex.H1.DbModel.DictUnionWorship dictUnionWorshipModel = new Com.Cyvenex.H1.DbModel.DictUnionWorship();
            dictUnionWorshipModel.UWId = dictUnionWorshipProto.UWId;
            dictUnionWorshipModel.WorshipName = dictUnionWorshipProto.WorshipName;
            dictUnionWorshipModel.StaticName = dictUnionWorshipProto.StaticName;
            return dictUnionWorshipModel;
        }
        /// <summary>
        /// List wrapper over toDictUnionWorship, keeping input order and count.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionWorship> toDictUnionWorships(List<DictUnionWorship> dictUnionWorships)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionWorship> dictUnionWorshipModels = new List<Com.Cyvenex.H1.DbModel.DictUnionWorship>();
            foreach (DictUnionWorship dictUnionWorshipProto in dictUnionWorships)
            {
                Com.Cyvenex.H1.DbModel.DictUnionWorship dictUnionWorshipModel = toDictUnionWorship(dictUnionWorshipProto);
                dictUnionWorshipModels.Add(dictUnionWorshipModel);
            }
            return dictUnionWorshipModels;
        }

        /// <summary>
        /// Copies seven properties, UWNId, UWId, Type and the ClassId, ObjId, PropId and ValNum
        /// group. Unlike the reward and target mappers, there is no ValType to copy, and Type is a
        /// separate property carried over as read.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed toDictUnionWorshipNeed(DictUnionWorshipNeed dictUnionWorshipNeedProto)
        {
            Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed dictUnionWorshipNeedModel = new Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed();
            dictUnionWorshipNeedModel.UWNId = dictUnionWorshipNeedProto.UWNId;
            dictUnionWorshipNeedModel.UWId = dictUnionWorshipNeedProto.UWId;
            dictUnionWorshipNeedModel.Type = dictUnionWorshipNeedProto.Type;
            dictUnionWorshipNeedModel.ClassId = dictUnionWorshipNeedProto.ClassId;
            dictUnionWorshipNeedModel.ObjId = dictUnionWorshipNeedProto.ObjId;
            dictUnionWorshipNeedModel.PropId = dictUnionWorshipNeedProto.PropId;
            dictUnionWorshipNeedModel.ValNum = dictUnionWorshipNeedProto.ValNum;
            return dictUnionWorshipNeedModel;
        }
        /// <summary>
        /// Calls toDictUnionWorshipNeed for each element. Needs for the same UWId stay as separate,
        /// ungrouped entries.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed> toDictUnionWorshipNeeds(List<DictUnionWorshipNeed> dictUnionWorshipNeeds)
        {
            List<Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed> dictUnionWorshipNeedModels = new List<Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed>();
            foreach (DictUnionWorshipNeed dictUnionWorshipNeedProto in dictUnionWorshipNeeds)
            {
                Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed dictUnionWorshipNeedModel = toDictUnionWorshipNeed(dictUnionWorshipNeedProto);
                dictUnionWorshipNeedModels.Add(dictUnionWorshipNeedModel);
            }
            return dictUnionWorshipNeedModels;
        }

        /// <summary>
        /// Copies UGId, Name, Type and OrderNum. OrderNum is copied but not used to sort anything
        /// in this class.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictUserGuide toDictUserGuide(DictUserGuide dictUserGuideProto)
        {
            Com.Cyvenex.H1.DbModel.DictUserGuide dictUserGuideModel = new Com.Cyvenex.H1.DbModel.DictUserGuide();
            dictUserGuideModel.UGId = dictUserGuideProto.UGId;
            dictUserGuideModel.Name = dictUserGuideProto.Name;
            dictUserGuideModel.Type = dictUserGuideProto.Type;
            dictUserGuideModel.OrderNum = dictUserGuideProto.OrderNum;
            return dictUserGuideModel;
        }
        /// <summary>
        /// Keeps guide entries in input order rather than OrderNum order. For example, inputs with
        /// OrderNum 2 then 1 come out as 2 then 1.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUserGuide> toDictUserGuides(List<DictUserGuide> dictUserGuides)
        {
            List<Com.Cyvenex.H1.DbModel.DictUserGuide> dictUserGuideModels = new List<Com.Cyvenex.H1.DbModel.DictUserGuide>();
            foreach (DictUserGuide dictUserGuideProto in dictUserGuides)
            {
                Com.Cyvenex.H1.DbModel.DictUserGuide dictUserGuideModel = toDictUserGuide(dictUserGuideProto);
                dictUserGuideModels.Add(dictUserGuideModel);
            }
            return dictUserGuideModels;
        }

        /// <summary>
        /// Copies UGLId, UGId and the ClassId, ObjId, PropId and ValNum group. There is no ValType
        /// here either.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictUserGuideLimit toDictUserGuideLimit(DictUserGuideLimit dictUserGuideLimitProto)
        {
            Com.Cyvenex.H1.DbModel.DictUserGuideLimit dictUserGuideLimitModel = new Com.Cyvenex.H1.DbModel.DictUserGuideLimit();
            dictUserGuideLimitModel.UGLId = dictUserGuideLimitProto.UGLId;
            dictUserGuideLimitModel.UGId = dictUserGuideLimitProto.UGId;
            dictUserGuideLimitModel.ClassId = dictUserGuideLimitProto.ClassId;
            dictUserGuideLimitModel.ObjId = dictUserGuideLimitProto.ObjId;
            dictUserGuideLimitModel.PropId = dictUserGuideLimitProto.PropId;
            dictUserGuideLimitModel.ValNum = dictUserGuideLimitProto.ValNum;
            return dictUserGuideLimitModel;
        }
        /// <summary>
        /// Calls toDictUserGuideLimit per element and returns a new list of the same length.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictUserGuideLimit> toDictUserGuideLimits(List<DictUserGuideLimit> dictUserGuideLimits)
        {
            List<Com.Cyvenex.H1.DbModel.DictUserGuideLimit> dictUserGuideLimitModels = new List<Com.Cyvenex.H1.DbModel.DictUserGuideLimit>();
            foreach (DictUserGuideLimit dictUserGuideLimitProto in dictUserGuideLimits)
            {
                Com.Cyvenex.H1.DbModel.DictUserGuideLimit dictUserGuideLimitModel = toDictUserGuideLimit(dictUserGuideLimitProto);
                dictUserGuideLimitModels.Add(dictUserGuideLimitModel);
            }
            return dictUserGuideLimitModels;
        }

        /// <summary>
        /// Copies seven properties: VAId, VLId and the ClassId, ObjId, PropId, ValNum and ValType
        /// group. VLId is copied as a plain id, with no lookup of a VIP level record.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictVIPAuth toDictVIPAuth(DictVIPAuth dictVIPAuthProto)
        {
            Com.Cyvenex.H1.DbModel.DictVIPAuth dictVIPAuthModel = new Com.Cyvenex.H1.DbModel.DictVIPAuth();
            dictVIPAuthModel.VAId = dictVIPAuthProto.VAId;
            dictVIPAuthModel.VLId = dictVIPAuthProto.VLId;
            dictVIPAuthModel.ClassId = dictVIPAuthProto.ClassId;
            dictVIPAuthModel.ObjId = dictVIPAuthProto.ObjId;
            dictVIPAuthModel.PropId = dictVIPAuthProto.PropId;
            dictVIPAuthModel.ValNum = dictVIPAuthProto.ValNum;
            dictVIPAuthModel.ValType = dictVIPAuthProto.ValType;
            return dictVIPAuthModel;
        }
        /// <summary>
        /// Maps VIP auth protos one by one in input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictVIPAuth> toDictVIPAuths(List<DictVIPAuth> dictVIPAuths)
        {
            List<Com.Cyvenex.H1.DbModel.DictVIPAuth> dictVIPAuthModels = new List<Com.Cyvenex.H1.DbModel.DictVIPAuth>();
            foreach (DictVIPAuth dictVIPAuthProto in dictVIPAuths)
            {
                Com.Cyvenex.H1.DbModel.DictVIPAuth dictVIPAuthModel = toDictVIPAuth(dictVIPAuthProto);
                dictVIPAuthModels.Add(dictVIPAuthModel);
            }
            return dictVIPAuthModels;
        }

        /// <summary>
        /// Copies VFDId, VLId, FuncDesc and ViewNum; text and number are passed through unchanged.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictVIPFuncDesc toDictVIPFuncDesc(DictVIPFuncDesc dictVIPFuncDescProto)
        {
            Com.Cyvenex.H1.DbModel.DictVIPFuncDesc dictVIPFuncDescModel = new Com.Cyvenex.H1.DbModel.DictVIPFuncDesc();
            dictVIPFuncDescModel.VFDId = dictVIPFuncDescProto.VFDId;
            dictVIPFuncDescModel.VLId = dictVIPFuncDescProto.VLId;
            dictVIPFuncDescModel.FuncDesc = dictVIPFuncDescProto.FuncDesc;
            dictVIPFuncDescModel.ViewNum = dictVIPFuncDescProto.ViewNum;
            return dictVIPFuncDescModel;
        }
        /// <summary>
        /// Calls toDictVIPFuncDesc for each element. An empty list returns an empty list.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictVIPFuncDesc> toDictVIPFuncDescs(List<DictVIPFuncDesc> dictVIPFuncDescs)
        {
            List<Com.Cyvenex.H1.DbModel.DictVIPFuncDesc> dictVIPFuncDescModels = new List<Com.Cyvenex.H1.DbModel.DictVIPFuncDesc>();
            foreach (DictVIPFuncDesc dictVIPFuncDescProto in dictVIPFuncDescs)
            {
                Com.Cyvenex.H1.DbModel.DictVIPFuncDesc dictVIPFuncDescModel = toDictVIPFuncDesc(dictVIPFuncDescProto);
                dictVIPFuncDescModels.Add(dictVIPFuncDescModel);
            }
            return dictVIPFuncDescModels;
        }

        /// <summary>
        /// Copies VLId, LevNum, LevUpExp and StaticName. Nothing checks that LevUpExp grows with
        /// LevNum; values reach the model exactly as given.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.DictVIPLevel toDictVIPLevel(DictVIPLevel dictVIPLevelProto)
        {
            Com.Cyvenex.H1.DbModel.DictVIPLevel dictVIPLevelModel = new Com.Cyvenex.H1.DbModel.DictVIPLevel();
            dictVIPLevelModel.VLId = dictVIPLevelProto.VLId;
            dictVIPLevelModel.LevNum = dictVIPLevelProto.LevNum;
            dictVIPLevelModel.LevUpExp = dictVIPLevelProto.LevUpExp;
            dictVIPLevelModel.StaticName = dictVIPLevelProto.StaticName;
            return dictVIPLevelModel;
        }
        /// <summary>
        /// Converts VIP levels in input order. For example, levels listed 3, 1, 2 come out 3, 1, 2,
        /// because nothing sorts them.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.DictVIPLevel> toDictVIPLevels(List<DictVIPLevel> dictVIPLevels)
        {
            List<Com.Cyvenex.H1.DbModel.DictVIPLevel> dictVIPLevelModels = new List<Com.Cyvenex.H1.DbModel.DictVIPLevel>();
            foreach (DictVIPLevel dictVIPLevelProto in dictVIPLevels)
            {
                Com.Cyvenex.H1.DbModel.DictVIPLevel dictVIPLevelModel = toDictVIPLevel(dictVIPLevelProto);
                dictVIPLevelModels.Add(dictVIPLevelModel);
            }
            return dictVIPLevelModels;
        }

        /// <summary>
        /// Copies seven properties, including Code, IsUsed, UsedPId, UsedTime and Version. IsUsed
        /// and the used-by properties are assigned independently, so if they disagree in the
        /// source, they disagree in the model too.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstActivateCode toInstActivateCode(InstActivateCode instActivateCodeProto)
        {
            Com.Cyvenex.H1.DbModel.InstActivateCode instActivateCodeModel = new Com.Cyvenex.H1.DbModel.InstActivateCode();
            instActivateCodeModel.ACId = instActivateCodeProto.ACId;
            instActivateCodeModel.ACTId = instActivateCodeProto.ACTId;
            instActivateCodeModel.Code = instActivateCodeProto.Code;
            instActivateCodeModel.IsUsed = instActivateCodeProto.IsUsed;
            instActivateCodeModel.UsedPId = instActivateCodeProto.UsedPId;
            instActivateCodeModel.UsedTime = instActivateCodeProto.UsedTime;
            // Version is carried across exactly as read, so whatever later compares it sees the
            // source's value, not a new one.
            instActivateCodeModel.Version = instActivateCodeProto.Version;
            return instActivateCodeModel;
        }
        /// <summary>
        /// Calls toInstActivateCode per element. Two entries with the same Code yield two separate
        /// models, with no uniqueness check.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstActivateCode> toInstActivateCodes(List<InstActivateCode> instActivateCodes)
        {
            List<Com.Cyvenex.H1.DbModel.InstActivateCode> instActivateCodeModels = new List<Com.Cyvenex.H1.DbModel.InstActivateCode>();
            foreach (InstActivateCode instActivateCodeProto in instActivateCodes)
            {
                Com.Cyvenex.H1.DbModel.InstActivateCode instActivateCodeModel = toInstActivateCode(instActivateCodeProto);
                instActivateCodeModels.Add(instActivateCodeModel);
            }
            return instActivateCodeModels;
        }

        /// <summary>
        /// Copies eight properties: ACRId, ACTId, the ClassId, ObjId, PropId, ValNum and ValType
        /// group, and Version. ACTId links to a code type only as a plain id.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstActivateCodeReward toInstActivateCodeReward(InstActivateCodeReward instActivateCodeRewardProto)
        {
            Com.Cyvenex.H1.DbModel.InstActivateCodeReward instActivateCodeRewardModel = new Com.Cyvenex.H1.DbModel.InstActivateCodeReward();
            instActivateCodeRewardModel.ACRId = instActivateCodeRewardProto.ACRId;
            instActivateCodeRewardModel.ACTId = instActivateCodeRewardProto.ACTId;
            instActivateCodeRewardModel.ClassId = instActivateCodeRewardProto.ClassId;
            instActivateCodeRewardModel.ObjId = instActivateCodeRewardProto.ObjId;
            instActivateCodeRewardModel.PropId = instActivateCodeRewardProto.PropId;
            instActivateCodeRewardModel.ValNum = instActivateCodeRewardProto.ValNum;
            instActivateCodeRewardModel.ValType = instActivateCodeRewardProto.ValType;
            instActivateCodeRewardModel.Version = instActivateCodeRewardProto.Version;
            return instActivateCodeRewardModel;
        }
        /// <summary>
        /// Converts code rewards in order through toInstActivateCodeReward, one model per element.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstActivateCodeReward> toInstActivateCodeRewards(List<InstActivateCodeReward> instActivateCodeRewards)
        {
            List<Com.Cyvenex.H1.DbModel.InstActivateCodeReward> instActivateCodeRewardModels = new List<Com.Cyvenex.H1.DbModel.InstActivateCodeReward>();
            foreach (InstActivateCodeReward instActivateCodeRewardProto in instActivateCodeRewards)
            {
                Com.Cyvenex.H1.DbModel.InstActivateCodeReward instActivateCodeRewardModel = toInstActivateCodeReward(instActivateCodeRewardProto);
                instActivateCodeRewardModels.Add(instActivateCodeRewardModel);
            }
            return instActivateCodeRewardModels;
        }

        /// <summary>
        /// Copies seven properties, among them CodeNum, StartTime, EndTime and Version. StartTime
        /// is not compared with EndTime and CodeNum is not range-checked, so an inverted window or
        /// a zero count passes through as it is.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstActivateCodeType toInstActivateCodeType(InstActivateCodeType instActivateCodeTypeProto)
        {
            Com.Cyvenex.H1.DbModel.InstActivateCodeType instActivateCodeTypeModel = new Com.Cyvenex.H1.DbModel.InstActivateCodeType();
            instActivateCodeTypeModel.ACTId = instActivateCodeTypeProto.ACTId;
            instActivateCodeTypeModel.PlatformId = instActivateCodeTypeProto.PlatformId;
            instActivateCodeTypeModel.CodeName = instActivateCodeTypeProto.CodeName;
            instActivateCodeTypeModel.CodeNum = instActivateCodeTypeProto.CodeNum;
            instActivateCodeTypeModel.StartTime = instActivateCodeTypeProto.StartTime;
            instActivateCodeTypeModel.EndTime = instActivateCodeTypeProto.EndTime;
            instActivateCodeTypeModel.Version = instActivateCodeTypeProto.Version;
            return instActivateCodeTypeModel;
        }
        /// <summary>
        /// Calls toInstActivateCodeType per element and returns a new list in input order.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstActivateCodeType> toInstActivateCodeTypes(List<InstActivateCodeType> instActivateCodeTypes)
        {
            List<Com.Cyvenex.H1.DbModel.InstActivateCodeType> instActivateCodeTypeModels = new List<Com.Cyvenex.H1.DbModel.InstActivateCodeType>();
            foreach (InstActivateCodeType instActivateCodeTypeProto in instActivateCodeTypes)
            {
                Com.Cyvenex.H1.DbModel.InstActivateCodeType instActivateCodeTypeModel = toInstActivateCodeType(instActivateCodeTypeProto);
                instActivateCodeTypeModels.Add(instActivateCodeTypeModel);
            }
            return instActivateCodeTypeModels;
        }

        /// <summary>
        /// Copies seven properties, among them PId, PLId, HeroId, CurrentHp, CurrentMp and Version.
        /// CurrentHp and CurrentMp are not clamped, so any value the source holds, including zero,
        /// is kept.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord toInstAttackDeadHeroRecord(InstAttackDeadHeroRecord instAttackDeadHeroRecordProto)
        {
            Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord instAttackDeadHeroRecordModel = new Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord();
            instAttackDeadHeroRecordModel.ADRId = instAttackDeadHeroRecordProto.ADRId;
            instAttackDeadHeroRecordModel.PId = instAttackDeadHeroRecordProto.PId;
            instAttackDeadHeroRecordModel.PLId = instAttackDeadHeroRecordProto.PLId;
            instAttackDeadHeroRecordModel.HeroId = instAttackDeadHeroRecordProto.HeroId;
            instAttackDeadHeroRecordModel.CurrentHp = instAttackDeadHeroRecordProto.CurrentHp;
            instAttackDeadHeroRecordModel.CurrentMp = instAttackDeadHeroRecordProto.CurrentMp;
            instAttackDeadHeroRecordModel.Version = instAttackDeadHeroRecordProto.Version;
            return instAttackDeadHeroRecordModel;
        }
        /// <summary>
        /// Converts each dead-hero record through toInstAttackDeadHeroRecord. Records for the same
        /// HeroId remain separate entries.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord> toInstAttackDeadHeroRecords(List<InstAttackDeadHeroRecord> instAttackDeadHeroRecords)
        {
            List<Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord> instAttackDeadHeroRecordModels = new List<Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord>();
            foreach (InstAttackDeadHeroRecord instAttackDeadHeroRecordProto in instAttackDeadHeroRecords)
            {
                // A failure on any one record stops the whole conversion, because the loop has no
                // per-element error handling.
                Com.Cyvenex.H1.DbModel.InstAttackDeadHeroRecord instAttackDeadHeroRecordModel = toInstAttackDeadHeroRecord(instAttackDeadHeroRecordProto);
                instAttackDeadHeroRecordModels.Add(instAttackDeadHeroRecordModel);
            }
            return instAttackDeadHeroRecordModels;
        }

        /// <summary>
        /// Copies eight properties, among them DHId, FightState, AttackTime, FRId, PMId, PId and
        /// Version. FightState and AttackTime are assigned without interpretation, and the id
        /// properties are not resolved against other records.
        /// </summary>
        public static Com.Cyvenex.H1.DbModel.InstDefendDetailHistory toInstDefendDetailHistory(InstDefendDetailHistory instDefendDetailHistoryProto)
        {
            Com.Cyvenex.H1.DbModel.InstDefendDetailHistory instDefendDetailHistoryModel = new Com.Cyvenex.H1.DbModel.InstDefendDetailHistory();
            instDefendDetailHistoryModel.DDHId = instDefendDetailHistoryProto.DDHId;
            instDefendDetailHistoryModel.DHId = instDefendDetailHistoryProto.DHId;
            instDefendDetailHistoryModel.FightState = instDefendDetailHistoryProto.FightState;
            // AttackTime is copied as it is, with no conversion, so the model holds the source's
            // time value exactly.
            instDefendDetailHistoryModel.AttackTime = instDefendDetailHistoryProto.AttackTime;
            instDefendDetailHistoryModel.FRId = instDefendDetailHistoryProto.FRId;
            instDefendDetailHistoryModel.PMId = instDefendDetailHistoryProto.PMId;
            instDefendDetailHistoryModel.PId = instDefendDetailHistoryProto.PId;
            instDefendDetailHistoryModel.Version = instDefendDetailHistoryProto.Version;
            return instDefendDetailHistoryModel;
        }
        /// <summary>
        /// Maps defend-detail history protos in input order, one model per element; an empty input
        /// gives an empty list and a null input throws.
        /// </summary>
        public static List<Com.Cyvenex.H1.DbModel.InstDefendDetailHistory> toInstDefendDetailHistorys(List<InstDefendDetailHistory> instDefendDetailHistorys)
        {
            List<Com.Cyvenex.H1.DbModel.InstDefendDetailHistory> instDefendDetailHistoryModels = new List<Com.Cyvenex.H1.DbModel.InstDefendDetailHistory>();
            foreach (InstDefendDetailHistory instDefendDetailHistoryProto in instDefendDetailHistorys)
            {
                // Each history model is built fully by toInstDefendDetailHistory before it is
                // appended, so the returned list never holds a partly copied entry.
                Com.Cyvenex.H1.DbModel.InstDefendDetailHistory instDefendDetailHistoryModel = toInstDefendDetailHistory(instDefendDetailHistoryProto);
                instDefendDetailHistoryModels.Add(instDefendDetailHistoryModel);
            }
            return instDefendDetailHistoryModels;
        }
    }
}
