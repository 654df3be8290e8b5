// Stand-in for the game's protobuf runtime (Google.ProtocolBuffers, the protobuf-csharp-port API the
// generated messages call). It is a facade: varints, tags, lengths and strings are handed to the
// NuGet package Google.Protobuf. Only the members the messages and the network layer call are here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using G = Google.Protobuf;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// What ReadMessage needs of a nested message: read its fields until ReadTag gives 0.
    /// </summary>
    public interface IMessageLite
    {
        void MergeFrom(CodedInputStream input);
    }

    public static class WireFormat
    {
        public enum WireType : uint
        {
            LengthDelimited = 2,
        }
    }

    public sealed class ByteString
    {
        public static readonly ByteString Empty = new ByteString(G.ByteString.Empty);

        internal readonly G.ByteString m_Bytes;

        internal ByteString(G.ByteString bytes)
        {
            m_Bytes = bytes;
        }

        public static ByteString CopyFrom(byte[] bytes)
        {
            return new ByteString(G.ByteString.CopyFrom(bytes));
        }
    }

    public sealed class CodedOutputStream
    {
        private readonly G.CodedOutputStream m_Output;

        public CodedOutputStream(Stream output)
        {
            m_Output = new G.CodedOutputStream(output, true);
        }

        public void Flush()
        {
            m_Output.Flush();
        }

        public static int ComputeTagSize(int fieldNumber)
        {
            return G.CodedOutputStream.ComputeTagSize(fieldNumber);
        }

        public static int ComputeRawVarint32Size(uint value)
        {
            return G.CodedOutputStream.ComputeRawVarint32Size(value);
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return G.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt64SizeNoTag(long value)
        {
            return G.CodedOutputStream.ComputeInt64Size(value);
        }

        /// <summary>
        /// Without the tag: the length prefix and the UTF-8 bytes.
        /// </summary>
        public static int ComputeStringSizeNoTag(string value)
        {
            return G.CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeInt64Size(value);
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeBytesSize(int fieldNumber, ByteString value)
        {
            return ComputeTagSize(fieldNumber) + G.CodedOutputStream.ComputeBytesSize(value.m_Bytes);
        }

        public void WriteTag(int fieldNumber, WireFormat.WireType type)
        {
            m_Output.WriteTag(fieldNumber, (G.WireFormat.WireType)type);
        }

        public void WriteRawVarint32(uint value)
        {
            m_Output.WriteUInt32(value);
        }

        public void WriteInt32(int fieldNumber, int value)
        {
            m_Output.WriteTag(fieldNumber, G.WireFormat.WireType.Varint);
            m_Output.WriteInt32(value);
        }

        public void WriteInt64(int fieldNumber, long value)
        {
            m_Output.WriteTag(fieldNumber, G.WireFormat.WireType.Varint);
            m_Output.WriteInt64(value);
        }

        public void WriteString(int fieldNumber, string value)
        {
            m_Output.WriteTag(fieldNumber, G.WireFormat.WireType.LengthDelimited);
            m_Output.WriteString(value);
        }

        public void WriteBytes(int fieldNumber, ByteString value)
        {
            m_Output.WriteTag(fieldNumber, G.WireFormat.WireType.LengthDelimited);
            m_Output.WriteBytes(value.m_Bytes);
        }
    }

    public sealed class CodedInputStream
    {
        private readonly G.CodedInputStream m_Input;

        public CodedInputStream(byte[] buffer)
        {
            m_Input = new G.CodedInputStream(buffer);
        }

        /// <summary>
        /// 0 at the end of the input; a nested message is read from its own stream, so 0 also
        /// ends it.
        /// </summary>
        public uint ReadTag()
        {
            return m_Input.ReadTag();
        }

        public int ReadInt32()
        {
            return m_Input.ReadInt32();
        }

        public long ReadInt64()
        {
            return m_Input.ReadInt64();
        }

        public string ReadString()
        {
            return m_Input.ReadString();
        }

        /// <summary>
        /// Reads past the value of the field whose tag ReadTag gave last.
        /// </summary>
        public void SkipField()
        {
            m_Input.SkipLastField();
        }

        public ByteString ReadBytes()
        {
            return new ByteString(m_Input.ReadBytes());
        }

        /// <summary>
        /// Reads the length-prefixed body and merges it into message, stopping at its end.
        /// </summary>
        public void ReadMessage(IMessageLite message)
        {
            byte[] body = m_Input.ReadBytes().ToByteArray();
            message.MergeFrom(new CodedInputStream(body));
        }
    }
}

namespace Google.ProtocolBuffers.Collections
{
    public class PopsicleList<T> : List<T>
    {
    }

    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(PopsicleList<T> list)
        {
            return new ReadOnlyCollection<T>(list);
        }
    }
}

// The generated files import these namespaces; nothing in them is used.
namespace Google.ProtocolBuffers.Descriptors
{
    internal static class NamespaceMarker
    {
    }
}

namespace Google.ProtocolBuffers.DescriptorProtos
{
    internal static class NamespaceMarker
    {
    }
}
