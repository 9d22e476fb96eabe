/*
 * Holds GFId, two integer amounts UseNum and CostRuby, and a float Odds as a protobuf-net message.
 * All members are optional and are omitted while zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictGoldFinger")]
   [Serializable]
   public class DictGoldFinger : IExtensible
   {
      private int _GFId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="GFId", DataFormat = DataFormat.TwosComplement)]
      public int GFId
      {
         get { return _GFId; }
         set { _GFId = value; }
      }
      private int _UseNum = (int)0;
		
      [DefaultValue((int)0), ProtoMember(2, IsRequired = false, Name="UseNum", DataFormat = DataFormat.TwosComplement)]
      public int UseNum
      {
         get { return _UseNum; }
         set { _UseNum = value; }
      }
      private int _CostRuby = (int)0;
		
      [DefaultValue((int)0), ProtoMember(3, IsRequired = false, Name="CostRuby", DataFormat = DataFormat.TwosComplement)]
      public int CostRuby
      {
         get { return _CostRuby; }
         set { _CostRuby = value; }
      }
      private float _Odds = (float)0;
		
      /// <summary>
      /// Odds is a 32-bit float. A value such as 0.1 is stored as its nearest float approximation,
      /// so after reading it does not compare equal to the double 0.1.
      /// </summary>
      [DefaultValue((float)0), ProtoMember(4, IsRequired = false, Name="Odds", DataFormat = DataFormat.FixedSize)]
      public float Odds
      {
         get { return _Odds; }
         set { _Odds = value; }
      }
      /// <summary>
      /// Holds fields this class does not declare, so they can be written back unchanged.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
