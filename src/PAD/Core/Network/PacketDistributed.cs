using System;
using pb = global::Google.ProtocolBuffers;

namespace PAD.Core.Network
{
    /// <summary>
    /// Base of every message. A message's MessageId has the name of its class, so CreatePacket
    /// makes the class of that name and GetMessageId gives it back.
    /// </summary>
    [Serializable]
    public abstract class PacketDistributed : pb::IMessageLite
    {
        public abstract int SerializedSize();
        public abstract void WriteTo(pb::CodedOutputStream output);
        public abstract PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base);
        public abstract bool IsInitialized();

        void pb::IMessageLite.MergeFrom(pb::CodedInputStream input)
        {
            MergeFrom(input, this);
        }

        public static PacketDistributed CreatePacket(MessageId id)
        {
            Type type = typeof(PacketDistributed).Assembly.GetType(typeof(PacketDistributed).Namespace + "." + id);
            return type == null ? null : (PacketDistributed)Activator.CreateInstance(type);
        }

        public MessageId GetMessageId()
        {
            return (MessageId)Enum.Parse(typeof(MessageId), GetType().Name);
        }
    }
}
