/*
 * Converts protobuf configuration and dictionary entities into the matching DbModel entities.
 * There is one static method per entity and, for most of them, a second one for a list of that
 * entity. Each single-entity method builds a new DbModel object with an object initializer that
 * copies fields one to one. Some numeric fields are wrapped in nullable casts so they fit the
 * target property types. Each list method creates a fresh list, walks the input in order and
 * passes every element to its single-entity method, so a field added to a single mapper reaches
 * the list mapper with no further change. Calls share no state and need no particular order, but a
 * null model or list is not checked and leads to a NullReferenceException.
 */
using System;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Communication.Model
{
    /// <summary>
    /// protobuf的实体Model转换为xml配置实体Model
    /// </summary>
    public partial class ProtoToModel
    {
        /// <summary>
        /// The class holds no state and every conversion method is static, so callers use the class
        /// name and never need an instance.
        /// </summary>
        public ProtoToModel() { }

        /// <summary>
        /// 配置频道
        /// </summary>
        public static DbModel.ConfigChannel toConfigChannel(ConfigChannel model)
        {
            // Copies id, name and version straight across. A null model throws
            // NullReferenceException when its first property is read, and nothing is returned.
            return new DbModel.ConfigChannel()
            {
                ChannelId = model.ChannelId, ChannelName = model.ChannelName, Version = model.Version 
            };
        }

        /// <summary>
        /// 配置频道
        /// </summary>
        public static List<DbModel.ConfigChannel> toConfigChannels(List<ConfigChannel> list)
        {
            // A new list is built instead of reusing the input, so the caller's protobuf list is
            // left untouched and the result can be changed on its own.
            List<DbModel.ConfigChannel> newList = new List<DbModel.ConfigChannel>();
            // Iteration keeps input order, so channels with ids 3, 1, 2 come back as DbModel
            // channels 3, 1, 2. An empty input gives an empty list, and a null list throws as soon
            // as the loop starts.
            foreach (ConfigChannel model in list)
            {
                // All field copying stays in toConfigChannel. A null element makes this call
                // throw, and the partly filled list is discarded.
                DbModel.ConfigChannel newModel = toConfigChannel(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 平台服务器分组配置
        /// </summary>
        public static DbModel.ConfigCycConfig toConfigCycConfig(ConfigCycConfig model)
        {
            // ZonId is cast to int? to fit the nullable target. The cast gives null only when the
            // source value is already null, so a plain numeric 0 arrives as 0.
            return new DbModel.ConfigCycConfig()
            {
                CCId = model.CCId, ZonId = (int?)model.ZonId, Version = model.Version 
            };
        }

        /// <summary>
        /// 平台服务器分组配置
        /// </summary>
        public static List<DbModel.ConfigCycConfig> toConfigCycConfigs(List<ConfigCycConfig> list)
        {
            List<DbModel.ConfigCycConfig> newList = new List<DbModel.ConfigCycConfig>();
            // Each element is converted on its own, and no lookup or de-duplication happens, so
            // two inputs with the same CCId give two DbModel entries with that CCId.
            foreach (ConfigCycConfig model in list)
            {
                DbModel.ConfigCycConfig newModel = toConfigCycConfig(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 游戏资源版本配置(用于检测资源升级)
        /// </summary>
        public static DbModel.ConfigGameResourceUpdate toConfigGameResourceUpdate(ConfigGameResourceUpdate model)
        {
            // All seven fields, including both URLs, are copied with no casts or checks, so an
            // empty or malformed URL string in the protobuf model reaches the DbModel unchanged.
            return new DbModel.ConfigGameResourceUpdate()
            {
                DRUId = model.DRUId, ChannelId = model.ChannelId, PlatformId = model.PlatformId, GVId = model.GVId, UpdateUrl = model.UpdateUrl, TargetUrl = model.TargetUrl, Version = model.Version 
            };
        }

        /// <summary>
        /// 游戏资源版本配置(用于检测资源升级)
        /// </summary>
        public static List<DbModel.ConfigGameResourceUpdate> toConfigGameResourceUpdates(List<ConfigGameResourceUpdate> list)
        {
            List<DbModel.ConfigGameResourceUpdate> newList = new List<DbModel.ConfigGameResourceUpdate>();
            // A list of N updates gives exactly N DbModel entries, each at the same index as its
            // source element.
            foreach (ConfigGameResourceUpdate model in list)
            {
                DbModel.ConfigGameResourceUpdate newModel = toConfigGameResourceUpdate(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 游戏版本配置
        /// </summary>
        public static DbModel.ConfigGameVersion toConfigGameVersion(ConfigGameVersion model)
        {
            // Six numeric fields (PlatformId and the five version numbers) are cast to int?. GVId,
            // ChannelId, OpenTime, IsOpen and Version are assigned directly, so their types must
            // already match or convert implicitly to the DbModel properties.
            return new DbModel.ConfigGameVersion()
            {
                GVId = model.GVId, ChannelId = model.ChannelId, PlatformId = (int?)model.PlatformId, FuncVersion = (int?)model.FuncVersion, AppVersion = (int?)model.AppVersion, DataVersion = (int?)model.DataVersion, ResVersion = (int?)model.ResVersion, SrcVersion = (int?)model.SrcVersion, OpenTime = model.OpenTime, IsOpen = model.IsOpen, Version = model.Version 
            };
        }

        /// <summary>
        /// 游戏版本配置
        /// </summary>
        public static List<DbModel.ConfigGameVersion> toConfigGameVersions(List<ConfigGameVersion> list)
        {
            List<DbModel.ConfigGameVersion> newList = new List<DbModel.ConfigGameVersion>();
            // Entries are mapped one at a time and appended, so two input versions give a
            // two-entry list in the same order.
            foreach (ConfigGameVersion model in list)
            {
                DbModel.ConfigGameVersion newModel = toConfigGameVersion(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 其他数据库关联的memcached配置
        /// </summary>
        public static DbModel.ConfigOtherMemcached toConfigOtherMemcached(ConfigOtherMemcached model)
        {
            // MemcachedExpireHour is the only cast field. MemcachedWeight is copied as is, so a
            // weight of 0 in the source stays 0 in the DbModel.
            return new DbModel.ConfigOtherMemcached()
            {
                MemcachedId = model.MemcachedId, SourceId = model.SourceId, MemcachedUrl = model.MemcachedUrl, MemcachedWeight = model.MemcachedWeight, MemcachedExpireHour = (int?)model.MemcachedExpireHour, Version = model.Version 
            };
        }

        /// <summary>
        /// 其他数据库关联的memcached配置
        /// </summary>
        public static List<DbModel.ConfigOtherMemcached> toConfigOtherMemcacheds(List<ConfigOtherMemcached> list)
        {
            List<DbModel.ConfigOtherMemcached> newList = new List<DbModel.ConfigOtherMemcached>();
            // No filtering happens, so every memcached entry in the input appears in the output,
            // whatever its SourceId.
            foreach (ConfigOtherMemcached model in list)
            {
                DbModel.ConfigOtherMemcached newModel = toConfigOtherMemcached(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 其他数据库资源配置
        /// </summary>
        public static DbModel.ConfigOtherSource toConfigOtherSource(ConfigOtherSource model)
        {
            // Driver name, URL, user and password are copied as strings with no change. The
            // DbModel holds the same string instances as the protobuf model, which cannot cause
            // shared-state changes because strings are immutable.
            return new DbModel.ConfigOtherSource()
            {
                SourceId = model.SourceId, DbDriverName = model.DbDriverName, DbUrl = model.DbUrl, DbUser = model.DbUser, DbPwd = model.DbPwd, StId = model.StId, MemcachedEnabled = model.MemcachedEnabled, Version = model.Version 
            };
        }

        /// <summary>
        /// 其他数据库资源配置
        /// </summary>
        public static List<DbModel.ConfigOtherSource> toConfigOtherSources(List<ConfigOtherSource> list)
        {
            List<DbModel.ConfigOtherSource> newList = new List<DbModel.ConfigOtherSource>();
            // Output length always equals input length, since each source element adds exactly one
            // converted entry.
            foreach (ConfigOtherSource model in list)
            {
                DbModel.ConfigOtherSource newModel = toConfigOtherSource(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 平台配置
        /// </summary>
        public static DbModel.ConfigPlatform toConfigPlatform(ConfigPlatform model)
        {
            // Twelve fields are copied. CSId and ChannelId are cast to int?, and the rest,
            // SecretKey and SecretKeyPWD among them, are assigned with no transformation.
            return new DbModel.ConfigPlatform()
            {
                PlatformId = model.PlatformId, CSId = (int?)model.CSId, PlatformName = model.PlatformName, ChannelId = (int?)model.ChannelId, ConfigInfo = model.ConfigInfo, BeanId = model.BeanId, StaticName = model.StaticName, BundleId = model.BundleId, FolderName = model.FolderName, SecretKey = model.SecretKey, SecretKeyPWD = model.SecretKeyPWD, Version = model.Version 
            };
        }

        /// <summary>
        /// 平台配置
        /// </summary>
        public static List<DbModel.ConfigPlatform> toConfigPlatforms(List<ConfigPlatform> list)
        {
            List<DbModel.ConfigPlatform> newList = new List<DbModel.ConfigPlatform>();
            // Mapping stays in toConfigPlatform, so adding a field there also covers the lists
            // this method builds.
            foreach (ConfigPlatform model in list)
            {
                DbModel.ConfigPlatform newModel = toConfigPlatform(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 平台关联孩子平台
        /// </summary>
        public static DbModel.ConfigPlatformChannel toConfigPlatformChannel(ConfigPlatformChannel model)
        {
            // PlatformId and ChannelPlatId are cast to int? to fit nullable targets. PCId,
            // ChannelName and Version are copied directly.
            return new DbModel.ConfigPlatformChannel()
            {
                PCId = model.PCId, PlatformId = (int?)model.PlatformId, ChannelName = model.ChannelName, ChannelPlatId = (int?)model.ChannelPlatId, Version = model.Version 
            };
        }

        /// <summary>
        /// 平台关联孩子平台
        /// </summary>
        public static List<DbModel.ConfigPlatformChannel> toConfigPlatformChannels(List<ConfigPlatformChannel> list)
        {
            List<DbModel.ConfigPlatformChannel> newList = new List<DbModel.ConfigPlatformChannel>();
            // A null entry in the list makes toConfigPlatformChannel throw, and the partial list
            // is discarded.
            foreach (ConfigPlatformChannel model in list)
            {
                DbModel.ConfigPlatformChannel newModel = toConfigPlatformChannel(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 平台服务器配置
        /// </summary>
        public static DbModel.ConfigPlatformZone toConfigPlatformZone(ConfigPlatformZone model)
        {
            // Five of the eight fields (PlatformId, ZoneId, ZoneSeq, PlatformZoneId, IsRuning) are
            // cast to int?. IsRuning is spelled the same on both models, so renaming it on only
            // one of them stops this line from compiling.
            return new DbModel.ConfigPlatformZone()
            {
                PZId = model.PZId, PlatformId = (int?)model.PlatformId, ZoneId = (int?)model.ZoneId, ZoneName = model.ZoneName, ZoneSeq = (int?)model.ZoneSeq, PlatformZoneId = (int?)model.PlatformZoneId, IsRuning = (int?)model.IsRuning, Version = model.Version 
            };
        }

        /// <summary>
        /// 平台服务器配置
        /// </summary>
        public static List<DbModel.ConfigPlatformZone> toConfigPlatformZones(List<ConfigPlatformZone> list)
        {
            List<DbModel.ConfigPlatformZone> newList = new List<DbModel.ConfigPlatformZone>();
            // The input order is kept, so any ordering by ZoneSeq has to be done by the caller,
            // not here.
            foreach (ConfigPlatformZone model in list)
            {
                DbModel.ConfigPlatformZone newModel = toConfigPlatformZone(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// SDK登录配置
        /// </summary>
        public static DbModel.ConfigSDKLogin toConfigSDKLogin(ConfigSDKLogin model)
        {
            // Only CSId and SDKLoginName are copied, and no Version is assigned in this mapper.
            return new DbModel.ConfigSDKLogin()
            {
                CSId = model.CSId, SDKLoginName = model.SDKLoginName 
            };
        }

        /// <summary>
        /// SDK登录配置
        /// </summary>
        public static List<DbModel.ConfigSDKLogin> toConfigSDKLogins(List<ConfigSDKLogin> list)
        {
            List<DbModel.ConfigSDKLogin> newList = new List<DbModel.ConfigSDKLogin>();
            foreach (ConfigSDKLogin model in list)
            {
                DbModel.ConfigSDKLogin newModel = toConfigSDKLogin(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// Sendnotice配置
        /// </summary>
        public static DbModel.ConfigSendNoticeInfo toConfigSendNoticeInfo(ConfigSendNoticeInfo model)
        {
            // Dates, mail text and ZoneList are copied unchanged. ZoneList is assigned as a single
            // value, and this mapper does no parsing or splitting of it.
            return new DbModel.ConfigSendNoticeInfo()
            {
                CSNIId = model.CSNIId, StartDate = model.StartDate, EndDate = model.EndDate, MailTitle = model.MailTitle, MailContent = model.MailContent, IsOk = model.IsOk, CreateTime = model.CreateTime, ZoneList = model.ZoneList, Version = model.Version 
            };
        }

        /// <summary>
        /// Sendnotice配置
        /// </summary>
        public static List<DbModel.ConfigSendNoticeInfo> toConfigSendNoticeInfos(List<ConfigSendNoticeInfo> list)
        {
            List<DbModel.ConfigSendNoticeInfo> newList = new List<DbModel.ConfigSendNoticeInfo>();
            // Notices are converted one for one, so three input notices give three DbModel notices
            // in the same order.
            foreach (ConfigSendNoticeInfo model in list)
            {
                DbModel.ConfigSendNoticeInfo newModel = toConfigSendNoticeInfo(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// Sendnotice有效的奖励道具（与管理平台对应）
        /// </summary>
        public static DbModel.ConfigSendNoticeReward toConfigSendNoticeReward(ConfigSendNoticeReward model)
        {
            // CSNIId is cast to int? and has the same name as the key copied in
            // toConfigSendNoticeInfo. ClassId, ObjId, PropId, ValNum and ValType are copied
            // directly.
            return new DbModel.ConfigSendNoticeReward()
            {
                CSNRId = model.CSNRId, CSNIId = (int?)model.CSNIId, ClassId = model.ClassId, ObjId = model.ObjId, PropId = model.PropId, ValNum = model.ValNum, ValType = model.ValType, Version = model.Version 
            };
        }

        /// <summary>
        /// Sendnotice有效的奖励道具（与管理平台对应）
        /// </summary>
        public static List<DbModel.ConfigSendNoticeReward> toConfigSendNoticeRewards(List<ConfigSendNoticeReward> list)
        {
            List<DbModel.ConfigSendNoticeReward> newList = new List<DbModel.ConfigSendNoticeReward>();
            // Rewards are not grouped by CSNIId. They come back as a flat list in input order.
            foreach (ConfigSendNoticeReward model in list)
            {
                DbModel.ConfigSendNoticeReward newModel = toConfigSendNoticeReward(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// Sendthing配置
        /// </summary>
        public static DbModel.ConfigSendThingInfo toConfigSendThingInfo(ConfigSendThingInfo model)
        {
            // Follows the same pattern as toConfigSendNoticeInfo, but has GmInfo, PIdList and a
            // single Zone (cast to int?) where that one has a date range and ZoneList.
            return new DbModel.ConfigSendThingInfo()
            {
                CSTIId = model.CSTIId, GmInfo = model.GmInfo, MailTitle = model.MailTitle, MailContent = model.MailContent, IsOk = model.IsOk, CreateTime = model.CreateTime, PIdList = model.PIdList, Zone = (int?)model.Zone, Version = model.Version 
            };
        }

        /// <summary>
        /// Sendthing配置
        /// </summary>
        public static List<DbModel.ConfigSendThingInfo> toConfigSendThingInfos(List<ConfigSendThingInfo> list)
        {
            List<DbModel.ConfigSendThingInfo> newList = new List<DbModel.ConfigSendThingInfo>();
            // Each element goes through toConfigSendThingInfo. An empty input gives an empty,
            // non-null list.
            foreach (ConfigSendThingInfo model in list)
            {
                DbModel.ConfigSendThingInfo newModel = toConfigSendThingInfo(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// Sendthing有效的奖励道具（与管理平台对应）
        /// </summary>
        public static DbModel.ConfigSendThingReward toConfigSendThingReward(ConfigSendThingReward model)
        {
            // Has the same field layout as toConfigSendNoticeReward, with CSTRId and CSTIId in
            // place of CSNRId and CSNIId. Only CSTIId is cast.
            return new DbModel.ConfigSendThingReward()
            {
                CSTRId = model.CSTRId, CSTIId = (int?)model.CSTIId, ClassId = model.ClassId, ObjId = model.ObjId, PropId = model.PropId, ValNum = model.ValNum, ValType = model.ValType, Version = model.Version 
            };
        }

        /// <summary>
        /// Sendthing有效的奖励道具（与管理平台对应）
        /// </summary>
        public static List<DbModel.ConfigSendThingReward> toConfigSendThingRewards(List<ConfigSendThingReward> list)
        {
            List<DbModel.ConfigSendThingReward> newList = new List<DbModel.ConfigSendThingReward>();
            // Rewards with the same CSTIId are not merged. Each one keeps its own entry and
            // position.
            foreach (ConfigSendThingReward model in list)
            {
                DbModel.ConfigSendThingReward newModel = toConfigSendThingReward(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 服务器配置
        /// </summary>
        public static DbModel.ConfigServer toConfigServer(ConfigServer model)
        {
            // Ip and TomcatUrl are plain string assignments, and nothing here checks or normalises
            // them.
            return new DbModel.ConfigServer()
            {
                SId = model.SId, Ip = model.Ip, TomcatUrl = model.TomcatUrl, Version = model.Version 
            };
        }

        /// <summary>
        /// 服务器配置
        /// </summary>
        public static List<DbModel.ConfigServer> toConfigServers(List<ConfigServer> list)
        {
            List<DbModel.ConfigServer> newList = new List<DbModel.ConfigServer>();
            // Every server entry is converted, with no skipping of blank Ip values.
            foreach (ConfigServer model in list)
            {
                DbModel.ConfigServer newModel = toConfigServer(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 数据库资源配置表
        /// </summary>
        public static DbModel.ConfigSourceType toConfigSourceType(ConfigSourceType model)
        {
            // StId, StName, StaticName and Version are copied directly. StId has the same name as
            // the field copied in toConfigOtherSource.
            return new DbModel.ConfigSourceType()
            {
                StId = model.StId, StName = model.StName, StaticName = model.StaticName, Version = model.Version 
            };
        }

        /// <summary>
        /// 数据库资源配置表
        /// </summary>
        public static List<DbModel.ConfigSourceType> toConfigSourceTypes(List<ConfigSourceType> list)
        {
            List<DbModel.ConfigSourceType> newList = new List<DbModel.ConfigSourceType>();
            foreach (ConfigSourceType model in list)
            {
                DbModel.ConfigSourceType newModel = toConfigSourceType(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 静态全局配置
        /// </summary>
        public static DbModel.ConfigStaticConfig toConfigStaticConfig(ConfigStaticConfig model)
        {
            // Name and NameValue are copied as a pair with no interpretation, so NameValue reaches
            // the DbModel exactly as the protobuf model holds it.
            return new DbModel.ConfigStaticConfig()
            {
                SCId = model.SCId, Name = model.Name, NameValue = model.NameValue, StaticName = model.StaticName, Version = model.Version 
            };
        }

        /// <summary>
        /// 静态全局配置
        /// </summary>
        public static List<DbModel.ConfigStaticConfig> toConfigStaticConfigs(List<ConfigStaticConfig> list)
        {
            List<DbModel.ConfigStaticConfig> newList = new List<DbModel.ConfigStaticConfig>();
            // Static config entries keep their input order, and entries with the same Name are not
            // collapsed.
            foreach (ConfigStaticConfig model in list)
            {
                DbModel.ConfigStaticConfig newModel = toConfigStaticConfig(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 统计配置
        /// </summary>
        public static DbModel.ConfigStatisticsInfo toConfigStatisticsInfo(ConfigStatisticsInfo model)
        {
            // ChannelId, PlatformId, ZoneId and Type are cast to int?. DateStr stays a string and
            // is not parsed into a date here.
            return new DbModel.ConfigStatisticsInfo()
            {
                SIId = model.SIId, DateStr = model.DateStr, ChannelId = (int?)model.ChannelId, PlatformId = (int?)model.PlatformId, ZoneId = (int?)model.ZoneId, Type = (int?)model.Type, Info = model.Info, Version = model.Version 
            };
        }

        /// <summary>
        /// 统计配置
        /// </summary>
        public static List<DbModel.ConfigStatisticsInfo> toConfigStatisticsInfos(List<ConfigStatisticsInfo> list)
        {
            List<DbModel.ConfigStatisticsInfo> newList = new List<DbModel.ConfigStatisticsInfo>();
            // Each statistics record is converted on its own, with no aggregation across records.
            foreach (ConfigStatisticsInfo model in list)
            {
                DbModel.ConfigStatisticsInfo newModel = toConfigStatisticsInfo(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 服务器配置
        /// </summary>
        public static DbModel.ConfigZone toConfigZone(ConfigZone model)
        {
            // Only ChannelId is cast. ZoneId, ZoneKey, the flags and OpenTime are assigned
            // directly, so their source and target types must match or convert implicitly.
            return new DbModel.ConfigZone()
            {
                ZoneId = model.ZoneId, ZoneName = model.ZoneName, ZoneKey = model.ZoneKey, IsNew = model.IsNew, IsHot = model.IsHot, OpenTime = model.OpenTime, IsRunning = model.IsRunning, ChannelId = (int?)model.ChannelId, Version = model.Version 
            };
        }

        /// <summary>
        /// 服务器配置
        /// </summary>
        public static List<DbModel.ConfigZone> toConfigZones(List<ConfigZone> list)
        {
            List<DbModel.ConfigZone> newList = new List<DbModel.ConfigZone>();
            // A null list throws at the loop, and a list of zero zones gives an empty list.
            foreach (ConfigZone model in list)
            {
                DbModel.ConfigZone newModel = toConfigZone(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 服务器数据库配置
        /// </summary>
        public static DbModel.ConfigZoneDb toConfigZoneDb(ConfigZoneDb model)
        {
            // Copies the same connection fields as toConfigOtherSource, keyed by ZDId, with ZoneId
            // cast to int? in place of SourceId and StId.
            return new DbModel.ConfigZoneDb()
            {
                ZDId = model.ZDId, ZoneId = (int?)model.ZoneId, DbDriverName = model.DbDriverName, DbUrl = model.DbUrl, DbUser = model.DbUser, DbPwd = model.DbPwd, MemcachedEnabled = model.MemcachedEnabled, Version = model.Version 
            };
        }

        /// <summary>
        /// 服务器数据库配置
        /// </summary>
        public static List<DbModel.ConfigZoneDb> toConfigZoneDbs(List<ConfigZoneDb> list)
        {
            List<DbModel.ConfigZoneDb> newList = new List<DbModel.ConfigZoneDb>();
            // One DbModel entry is made per zone database entry, at the same index as its source
            // element.
            foreach (ConfigZoneDb model in list)
            {
                DbModel.ConfigZoneDb newModel = toConfigZoneDb(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 服务器关联memcached
        /// </summary>
        public static DbModel.ConfigZoneMemcached toConfigZoneMemcached(ConfigZoneMemcached model)
        {
            // Follows toConfigOtherMemcached with ZMId and ZoneId in place of MemcachedId and
            // SourceId. Here ZoneId is assigned without a cast, unlike in toConfigZoneDb.
            return new DbModel.ConfigZoneMemcached()
            {
                ZMId = model.ZMId, ZoneId = model.ZoneId, MemcachedUrl = model.MemcachedUrl, MemcachedWeight = model.MemcachedWeight, MemcachedExpireHour = (int?)model.MemcachedExpireHour, Version = model.Version 
            };
        }

        /// <summary>
        /// 服务器关联memcached
        /// </summary>
        public static List<DbModel.ConfigZoneMemcached> toConfigZoneMemcacheds(List<ConfigZoneMemcached> list)
        {
            List<DbModel.ConfigZoneMemcached> newList = new List<DbModel.ConfigZoneMemcached>();
            // Entries are appended in input order, so entries sharing a ZoneId keep their relative
            // order from the source.
            foreach (ConfigZoneMemcached model in list)
            {
                DbModel.ConfigZoneMemcached newModel = toConfigZoneMemcached(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 动画资源字典
        /// </summary>
        public static DbModel.DictAnimationResource toDictAnimationResource(DictAnimationResource model)
        {
            // No Version field is copied. The five animation fields, AnimationTime and IsLoop
            // among them, are copied straight across.
            return new DbModel.DictAnimationResource()
            {
                ARId = model.ARId, ARName = model.ARName, ResUrl = model.ResUrl, AnimationTime = model.AnimationTime, IsLoop = model.IsLoop 
            };
        }

        /// <summary>
        /// 动画资源字典
        /// </summary>
        public static List<DbModel.DictAnimationResource> toDictAnimationResources(List<DictAnimationResource> list)
        {
            List<DbModel.DictAnimationResource> newList = new List<DbModel.DictAnimationResource>();
            // Each animation entry becomes one DbModel entry, and ARId values are not checked for
            // repeats.
            foreach (DictAnimationResource model in list)
            {
                DbModel.DictAnimationResource newModel = toDictAnimationResource(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 名人堂奖励字典
        /// </summary>
        public static DbModel.DictArenaReward toDictArenaReward(DictArenaReward model)
        {
            // Type, Rank and RankMax are cast to int?. Rank and RankMax are copied separately,
            // with no check that Rank is no larger than RankMax.
            return new DbModel.DictArenaReward()
            {
                ARId = model.ARId, Type = (int?)model.Type, Rank = (int?)model.Rank, RankMax = (int?)model.RankMax, ClassId = model.ClassId, ObjId = model.ObjId, PropId = model.PropId, ValNum = model.ValNum, ValType = model.ValType 
            };
        }

        /// <summary>
        /// 名人堂奖励字典
        /// </summary>
        public static List<DbModel.DictArenaReward> toDictArenaRewards(List<DictArenaReward> list)
        {
            List<DbModel.DictArenaReward> newList = new List<DbModel.DictArenaReward>();
            // Entries are not sorted by Rank. Output order is the input order.
            foreach (DictArenaReward model in list)
            {
                DbModel.DictArenaReward newModel = toDictArenaReward(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 大副本字典
        /// </summary>
        public static DbModel.DictBigCopy toDictBigCopy(DictBigCopy model)
        {
            // CopyPropId is the only cast field. BattleLimit and OrderId are copied as is, and
            // this mapper does no sorting by OrderId.
            return new DbModel.DictBigCopy()
            {
                BCId = model.BCId, CopyClassId = model.CopyClassId, CopyPropId = (int?)model.CopyPropId, BigCopyName = model.BigCopyName, BattleLimit = model.BattleLimit, OrderId = model.OrderId, Background = model.Background 
            };
        }

        /// <summary>
        /// 大副本字典
        /// </summary>
        public static List<DbModel.DictBigCopy> toDictBigCopys(List<DictBigCopy> list)
        {
            List<DbModel.DictBigCopy> newList = new List<DbModel.DictBigCopy>();
            // Output has one entry per input entry in the same order, so any ordering by OrderId
            // must happen before or after this call.
            foreach (DictBigCopy model in list)
            {
                DbModel.DictBigCopy newModel = toDictBigCopy(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 大副本关卡进入资源消耗表
        /// </summary>
        public static DbModel.DictBigCopyLimit toDictBigCopyLimit(DictBigCopyLimit model)
        {
            // Six fields are copied with no casts. BCId has the same name as the key copied in
            // toDictBigCopy.
            return new DbModel.DictBigCopyLimit()
            {
                BCLId = model.BCLId, BCId = model.BCId, ClassId = model.ClassId, ObjId = model.ObjId, PropId = model.PropId, ValNum = model.ValNum 
            };
        }

        /// <summary>
        /// 大副本关卡进入资源消耗表
        /// </summary>
        public static List<DbModel.DictBigCopyLimit> toDictBigCopyLimits(List<DictBigCopyLimit> list)
        {
            List<DbModel.DictBigCopyLimit> newList = new List<DbModel.DictBigCopyLimit>();
            // Limits are kept as a flat list and are not grouped by BCId.
            foreach (DictBigCopyLimit model in list)
            {
                DbModel.DictBigCopyLimit newModel = toDictBigCopyLimit(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 大副本关卡资源
        /// </summary>
        public static DbModel.DictBigCopyResource toDictBigCopyResource(DictBigCopyResource model)
        {
            // Copies only BCId and Background, two of the fields toDictBigCopy also copies from
            // its own model.
            return new DbModel.DictBigCopyResource()
            {
                BCId = model.BCId, Background = model.Background 
            };
        }

        /// <summary>
        /// 大副本关卡资源
        /// </summary>
        public static List<DbModel.DictBigCopyResource> toDictBigCopyResources(List<DictBigCopyResource> list)
        {
            List<DbModel.DictBigCopyResource> newList = new List<DbModel.DictBigCopyResource>();
            // Each resource entry maps to one DbModel entry, with an empty input giving an empty
            // list.
            foreach (DictBigCopyResource model in list)
            {
                DbModel.DictBigCopyResource newModel = toDictBigCopyResource(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 宝箱零件消费表
        /// </summary>
        public static DbModel.DictBoxCost toDictBoxCost(DictBoxCost model)
        {
            // BTId is cast to int? and ValMaxNum to double?, while ValNum is assigned directly. A
            // ValNum of 1 and a ValMaxNum of 5 arrive as 1 and 5, with no check between them.
            return new DbModel.DictBoxCost()
            {
                BCId = model.BCId, BTId = (int?)model.BTId, ClassId = model.ClassId, ObjId = model.ObjId, PropId = model.PropId, ValNum = model.ValNum, ValMaxNum = (double?)model.ValMaxNum, ValType = model.ValType 
            };
        }

        /// <summary>
        /// 宝箱零件消费表
        /// </summary>
        public static List<DbModel.DictBoxCost> toDictBoxCosts(List<DictBoxCost> list)
        {
            List<DbModel.DictBoxCost> newList = new List<DbModel.DictBoxCost>();
            // Costs are converted one by one and keep their input order, with no grouping by BTId.
            foreach (DictBoxCost model in list)
            {
                DbModel.DictBoxCost newModel = toDictBoxCost(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 宝箱掉落道具
        /// </summary>
        public static DbModel.DictBoxDrop toDictBoxDrop(DictBoxDrop model)
        {
            // Thirteen fields are copied. ValMaxNum becomes double? and the four odds bounds
            // (MinChargeOdds, MaxChargeOdds, MinTenOdds, MaxTenOdds) become int?, with no check
            // that each minimum is at most its maximum.
            return new DbModel.DictBoxDrop()
            {
                BDId = model.BDId, BTId = model.BTId, BGTId = model.BGTId, ClassId = model.ClassId, ObjId = model.ObjId, PropId = model.PropId, ValNum = model.ValNum, ValMaxNum = (double?)model.ValMaxNum, ValType = model.ValType, MinChargeOdds = (int?)model.MinChargeOdds, MaxChargeOdds = (int?)model.MaxChargeOdds, MinTenOdds = (int?)model.MinTenOdds, MaxTenOdds = (int?)model.MaxTenOdds 
            };
        }

        /// <summary>
        /// 宝箱掉落道具
        /// </summary>
        public static List<DbModel.DictBoxDrop> toDictBoxDrops(List<DictBoxDrop> list)
        {
            List<DbModel.DictBoxDrop> newList = new List<DbModel.DictBoxDrop>();
            // A list of N drops gives N DbModel drops, with no check on BTId or BGTId values.
            foreach (DictBoxDrop model in list)
            {
                DbModel.DictBoxDrop newModel = toDictBoxDrop(model);
                newList.Add(newModel);
            }
            return newList;
        }

        /// <summary>
        /// 宝箱掉落道具分类概率（每个ID的概率总和为：100%）
        /// </summary>
        public static DbModel.DictBoxDropGoodsType toDictBoxDropGoodsType(DictBoxDropGoodsType model)
        {
            // MinMolecule, MaxMolecule and Denominator are copied as three separate integers, and
            // no fraction or total is computed here. For example, MinMolecule 20, MaxMolecule 50
            // and Denominator 100 arrive as 20, 50 and 100.
            return new DbModel.DictBoxDropGoodsType()
            {
                BGTId = model.BGTId, BTId = (int?)model.BTId, ClassId = model.ClassId, ObjId = model.ObjId, MinMolecule = (int?)model.MinMolecule, MaxMolecule = (int?)model.MaxMolecule, Denominator = (int?)model.Denominator 
            };
        }
    }
}
