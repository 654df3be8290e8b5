// Stand-in for the game server: not the real server. It listens on this machine's loopback
// address, reads the game's framing, decodes each request with the game's message classes, prints
// it on one line, and answers the requests whose replies the game handles: a sign-in reward claim
// and a resent battle result. Each answer is computed from the request and the reward table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using PAD.Core.DataTable;
using PAD.Core.Network;

public class GameServer
{
    private TcpListener m_Listener;
    private DataTableManager m_Tables = new DataTableManager();
    private long m_NextHeroId = 1;
    private readonly List<string> m_Received = new List<string>();

    public int Port { get; private set; }

    /// <summary>
    /// Listens on the port; 0 takes a free one.
    /// </summary>
    public void Start(int port)
    {
        m_Tables.Load();
        m_Listener = new TcpListener(IPAddress.Loopback, port);
        m_Listener.Start();
        Port = ((IPEndPoint)m_Listener.LocalEndpoint).Port;
        Thread accept = new Thread(AcceptLoop);
        accept.IsBackground = true;
        accept.Start();
    }

    public void Stop()
    {
        m_Listener.Stop();
    }

    /// <summary>
    /// The lines printed for the requests received so far.
    /// </summary>
    public string[] GetReceived()
    {
        lock (m_Received)
        {
            return m_Received.ToArray();
        }
    }

    private void AcceptLoop()
    {
        try
        {
            while (true)
            {
                TcpClient client = m_Listener.AcceptTcpClient();
                Thread serve = new Thread(() => Serve(client));
                serve.IsBackground = true;
                serve.Start();
            }
        }
        catch (SocketException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        catch (InvalidOperationException)
        {
            // Stopped before this thread first waited for a client.
        }
    }

    private void Serve(TcpClient client)
    {
        using (client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                PacketDistributed request;
                while (NetworkManager.ReadPacket(stream, out request))
                {
                    if (request == null)
                    {
                        continue;
                    }
                    string line = Describe(request);
                    Console.WriteLine("server: " + line);
                    lock (m_Received)
                    {
                        m_Received.Add(line);
                    }
                    PacketDistributed reply = Answer(request);
                    if (reply != null)
                    {
                        NetworkManager.WritePacket(stream, reply);
                    }
                }
            }
            catch (IOException)
            {
            }
        }
    }

    private PacketDistributed Answer(PacketDistributed request)
    {
        switch (request.GetMessageId())
        {
            case MessageId.CSRewardRequest:
                return AnswerReward((CSRewardRequest)request);
            case MessageId.CSFinishInstanceRequest:
                CSFinishInstanceRequest finish = (CSFinishInstanceRequest)request;
                SCFinishInstanceReply reply = new SCFinishInstanceReply();
                reply.InstanceId = finish.InstanceId;
                reply.Result = finish.Result;
                return reply;
            default:
                return null;
        }
    }

    /// <summary>
    /// The reward of that sign-in day; no answer for a day the table does not have.
    /// </summary>
    private SCRewardReply AnswerReward(CSRewardRequest request)
    {
        ActiveRow row = m_Tables.GetActiveById(request.Id);
        if (row == null)
        {
            return null;
        }
        SCRewardReply reply = new SCRewardReply();
        reply.Id = request.Id;
        reply.IncrMoney = row.Money;
        reply.IncrPoint = row.Point;
        reply.IncrStone = row.Stone;
        if (row.HeroId != -1)
        {
            PetAttrRow attr = m_Tables.GetPetAttrById(row.HeroId);
            PBHero hero = new PBHero();
            hero.HeroId = Interlocked.Increment(ref m_NextHeroId);
            hero.TableHeroId = row.HeroId;
            hero.Level = 1;
            hero.Exp = 0;
            hero.HpAddValue = 0;
            hero.AtkAddValue = 0;
            hero.RcuAddValue = 0;
            hero.SkillId = 0;
            hero.Collect = 0;
            hero.GotTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            hero.StarLevel = attr.Rarity;
            hero.SoulStoneExp = 0;
            hero.HpGrowthRate = 0;
            hero.AtGrowthRate = 0;
            hero.RcuGrowthRate = 0;
            reply.AddIncrHero(hero);
        }
        return reply;
    }

    /// <summary>
    /// The message's type and each field it carries: "CSRewardRequest Id=900001".
    /// </summary>
    public static string Describe(PacketDistributed packet)
    {
        StringBuilder line = new StringBuilder(packet.GetType().Name);
        foreach (PropertyInfo property in packet.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            PropertyInfo has = packet.GetType().GetProperty("Has" + property.Name);
            IEnumerable list = property.GetValue(packet) as IEnumerable;
            if (list != null && !(list is string))
            {
                List<string> items = new List<string>();
                foreach (object item in list)
                {
                    items.Add(item.ToString());
                }
                line.Append(' ').Append(property.Name).Append("=[").Append(string.Join(",", items)).Append(']');
            }
            else if (has != null && (bool)has.GetValue(packet))
            {
                line.Append(' ').Append(property.Name).Append('=').Append(property.GetValue(packet));
            }
        }
        return line.ToString();
    }
}
