/*
 * Carries PacketDistributed messages between the game and one TcpClient connection. Send opens the
 * connection on demand and starts ReadLoop for it. ReadLoop decodes frames with ReadPacket and
 * queues each packet it knows in m_Received. Update drains that queue on its caller's thread and
 * runs the handler registered for each packet's MessageId, which fires a game event. Write
 * failures and the end of ReadLoop both go through Forget, so the next Send connects anew.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Google.ProtocolBuffers;
using PAD.Core.Data;
using PAD.Core.Event;
using UnityEngine;

namespace PAD.Core.Network
{
    /// <summary>
    /// The connection to the game server named in Resources/Config/Settings. A packet goes out as
    /// its body length and MessageId (4-byte little-endian ints) and then its body. Replies are
    /// read on a background thread and handed to their handlers in Update, on the game's frame.
    /// </summary>
    public class NetworkManager
    {
        private delegate void PacketHandler(PacketDistributed packet);

        /// <summary>
        /// Filled only in the constructor; Update drops a packet whose MessageId has no entry here.
        /// </summary>
        private readonly Dictionary<MessageId, PacketHandler> m_Handlers = new Dictionary<MessageId, PacketHandler>();
        private readonly ConcurrentQueue<PacketDistributed> m_Received = new ConcurrentQueue<PacketDistributed>();
        private TcpClient m_Client;

        public string Host { get; private set; }
        public int Port { get; set; }

        public NetworkManager()
        {
            TextAsset settings = Resources.Load("Config/Settings") as TextAsset;
            foreach (string line in settings.text.Split('\n'))
            {
                // Trim drops a trailing carriage return first. ServerPort=9000, for example, gives
                // the pair {"ServerPort", "9000"} and sets Port to 9000, while lines with other
                // keys are ignored.
                string[] pair = line.Trim().Split('=');
                if (pair[0] == "ServerHost")
                {
                    Host = pair[1];
                }
                else if (pair[0] == "ServerPort")
                {
                    Port = int.Parse(pair[1]);
                }
            }
            m_Handlers[MessageId.SCRewardReply] = OnRewardReply;
            m_Handlers[MessageId.SCFinishInstanceReply] = OnFinishInstanceReply;
        }

        /// <summary>
        /// Connects on the first send, and again after the connection was lost.
        /// </summary>
        public void Send(PacketDistributed packet)
        {
            // Read into a local once, so a Forget running on the reader thread cannot swap the
            // connection between the null check and the write.
            TcpClient client = m_Client;
            if (client == null)
            {
                client = new TcpClient();
                // Connect blocks until the connection is made or throws; on a throw m_Client stays
                // null, so the next Send tries again.
                client.Connect(Host, Port);
                m_Client = client;
                Thread reader = new Thread(ReadLoop);
                reader.IsBackground = true;
                // The reader receives this client itself, so after a reconnect an old reader still
                // closes only its own connection.
                reader.Start(client);
            }
            try
            {
                WritePacket(client.GetStream(), packet);
            }
            catch (IOException)
            {
                Forget(client);
                throw;
            }
        }

        public void Close()
        {
            TcpClient client = m_Client;
            if (client != null)
            {
                Forget(client);
            }
        }

        /// <summary>
        /// Closes a connection and, if it is still the current one, lets the next send connect anew.
        /// </summary>
        private void Forget(TcpClient client)
        {
            // Clears the field only if it still equals client, so the reader of an old connection
            // that finishes late cannot discard a newer one.
            Interlocked.CompareExchange(ref m_Client, null, client);
            client.Close();
        }

        public void Update()
        {
            PacketDistributed packet;
            // Packets queued while this loop runs are handled in the same call; handlers run on
            // the thread that calls Update.
            while (m_Received.TryDequeue(out packet))
            {
                PacketHandler handler;
                if (m_Handlers.TryGetValue(packet.GetMessageId(), out handler))
                {
                    handler(packet);
                }
            }
        }

        private void ReadLoop(object client)
        {
            try
            {
                PacketDistributed packet;
                while (ReadPacket(((TcpClient)client).GetStream(), out packet))
                {
                    // A null packet had an id with no class. Its body was already read, so the
                    // stream stays aligned on the next header.
                    if (packet != null)
                    {
                        m_Received.Enqueue(packet);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (ArgumentException)
            {
                // Close disposed the stream between two packets.
            }
            finally
            {
                Forget((TcpClient)client);
            }
        }

        public static void WritePacket(Stream stream, PacketDistributed packet)
        {
            MemoryStream body = new MemoryStream();
            CodedOutputStream output = new CodedOutputStream(body);
            // The body is encoded into memory first because its length goes in the header ahead of
            // it.
            packet.WriteTo(output);
            output.Flush();
            BinaryWriter writer = new BinaryWriter(stream);
            // Example: CSRewardRequest with Id 900001 has a 4-byte body, so the header is 04 00 00
            // 00 06 00 00 00, followed by those 4 bytes.
            writer.Write((int)body.Length);
            writer.Write((int)packet.GetMessageId());
            writer.Write(body.ToArray());
            writer.Flush();
        }

        /// <summary>
        /// False at the end of the stream. packet is null for a MessageId this side has no
        /// message for.
        /// </summary>
        public static bool ReadPacket(Stream stream, out PacketDistributed packet)
        {
            packet = null;
            BinaryReader reader = new BinaryReader(stream);
            int length;
            try
            {
                // Only an end before a header counts as a clean end. An end inside the id throws
                // EndOfStreamException, an IOException, which ReadLoop catches.
                length = reader.ReadInt32();
            }
            catch (EndOfStreamException)
            {
                return false;
            }
            MessageId id = (MessageId)reader.ReadInt32();
            // ReadBytes returns fewer bytes when the stream ends early, so a cut-off body also
            // ends reading.
            byte[] body = reader.ReadBytes(length);
            if (body.Length < length)
            {
                return false;
            }
            packet = PacketDistributed.CreatePacket(id);
            if (packet != null)
            {
                packet.MergeFrom(new CodedInputStream(body), packet);
            }
            return true;
        }

        private void OnRewardReply(PacketDistributed packet)
        {
            SCRewardReply reply = (SCRewardReply)packet;
            List<Hero> heroes = new List<Hero>();
            foreach (PBHero hero in reply.IncrHeroList)
            {
                heroes.Add(new Hero(hero));
            }
            Game.Event.Fire(EventDefine.RewardReply, reply.Id, heroes, null, null);
        }

        private void OnFinishInstanceReply(PacketDistributed packet)
        {
            Game.Event.Fire(EventDefine.HasCacuBattleResult, packet, null, null, null);
        }
    }
}
