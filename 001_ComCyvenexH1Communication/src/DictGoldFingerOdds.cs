/*
 * Holds GFOId, the pair MinMolecule and MaxMolecule, and an integer Multiple as a protobuf-net
 * message. Each member is optional, starts at zero and is skipped on write while zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
   [ProtoContract(Name="DictGoldFingerOdds")]
   [Serializable]
   public class DictGoldFingerOdds : IExtensible
   {
      private int _GFOId = (int)0;
		
      [DefaultValue((int)0), ProtoMember(1, IsRequired = false, Name="GFOId", DataFormat = DataFormat.TwosComplement)]
      public int GFOId
      {
         get { return _GFOId; }
         set { _GFOId = value; }
      }
      private int _MinMolecule = (int)0;
		
      /// <summary>
      /// The pair is two independent fields and nothing orders them. MinMolecule = 10 and
      /// MaxMolecule = 3 are stored exactly as set.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(2, IsRequired = false, Name="MinMolecule", DataFormat = DataFormat.TwosComplement)]
      public int MinMolecule
      {
         get { return _MinMolecule; }
         set { _MinMolecule = value; }
      }
      private int _MaxMolecule = (int)0;
		
      [DefaultValue((int)0), ProtoMember(3, IsRequired = false, Name="MaxMolecule", DataFormat = DataFormat.TwosComplement)]
      public int MaxMolecule
      {
         get { return _MaxMolecule; }
         set { _MaxMolecule = value; }
      }
      private int _Multiple = (int)0;
		
      /// <summary>
      /// Multiple = 300 encodes as the key 0x20 followed by the varint bytes 0xAC 0x02, three bytes
      /// in all.
      /// </summary>
      [DefaultValue((int)0), ProtoMember(4, IsRequired = false, Name="Multiple", DataFormat = DataFormat.TwosComplement)]
      public int Multiple
      {
         get { return _Multiple; }
         set { _Multiple = value; }
      }
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
         return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
   }
}
