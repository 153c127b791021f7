// Stand-in for the car-park management server that the HCI library talks to. It listens on the
// address it is given (a setting: this machine), speaks the HCI frame format and answers from a
// small state it is seeded with; commands change that state. It commands no devices: a device or
// car-park command is only recorded on the device or car park. Events are pushed when its owner
// calls Push.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.XPath;

namespace ParkingServer
{
    /// <summary>Rows of one kind (car parks, devices, customers, ...) and the field that identifies them.</summary>
    public class Table
    {
        public string Name, Key;
        public List<Rec> Rows = new List<Rec>();

        public Rec Find(object key)
        {
            lock (Rows) return Rows.FirstOrDefault(r => Equals(Convert.ToString(r.Get(Key), CultureInfo.InvariantCulture), Convert.ToString(key, CultureInfo.InvariantCulture)));
        }
    }

    public class ParkingServer : IDisposable
    {
        public const int LogonNeeded = 19, UnknownRecord = 1, Unsupported = 2, LogonRefused = 3;
        enum Kind { Request = 0, Response = 1, Control = 2 }

        readonly HciCodec codec = new HciCodec();
        readonly TcpListener listener;
        readonly List<Client> clients = new List<Client>();
        int consecutive, nextNumber = 100;

        /// <summary>The facility id it answers for; frames for any other id stay unanswered.</summary>
        public int FacilityId = 1;
        /// <summary>Groups whose sessions are refused with error 19 until a logon succeeded.</summary>
        public HashSet<int> LogonGroups = new HashSet<int> { 11, 12, 13, 14, 15, 21, 27, 28 };
        /// <summary>Messages answered with NotAcknowledge (name without version -> error code), with VersionConflict, or not at all.</summary>
        public Dictionary<string, int> Refuse = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> Conflict = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public HashSet<string> Silent = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, Table> Tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Every message received (name and data), heartbeats and the acknowledges of pushed messages.</summary>
        public List<Frame> Received = new List<Frame>();
        public int Heartbeats;
        public int HeartbeatCycle;
        public List<int> Acknowledged = new List<int>();
        public event Action<string> Log;

        public ParkingServer(IPAddress address, int port)
        {
            listener = new TcpListener(address, port);
            Seed();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public Table Add(string name, string key, params Rec[] rows)
        {
            Table t = new Table { Name = name, Key = key };
            t.Rows.AddRange(rows);
            Tables[name] = t;
            return t;
        }

        void Seed()
        {
            DateTime day = new DateTime(2026, 1, 1);
            Add("SystemVersion", "major", Rec.Of("major", 5, "minor", 2, "revision", 7, "versionDate", day));
            Add("CarPark", "id", Rec.Of("id", 1, "name", "North", "abbreviation", "N"), Rec.Of("id", 2, "name", "South", "abbreviation", "S"));
            Add("Device", "id",
                Rec.Of("id", 1, "carParkId", 1, "designation", "Entry 1", "abbreviation", "EN1", "type", 2, "overallState", 0),
                Rec.Of("id", 2, "carParkId", 1, "designation", "Exit 1", "abbreviation", "EX1", "type", 3, "overallState", 0),
                Rec.Of("id", 3, "carParkId", 2, "designation", "Pay station", "abbreviation", "PS1", "type", 1, "overallState", 0));
            Add("CountingCategory", "id", Rec.Of("id", 1, "carParkId", 1, "designation", "Short term", "capacity", 100, "occupancyLimit", 95, "freeLimit", 5, "currentLevel", 40));
            Add("CountingArea", "id", Rec.Of("id", 1, "carParkId", 1, "designation", "Level 1", "capacity", 200, "occupancyLimit", 190, "freeLimit", 10, "currentLevel", 120));
            Add("Article", "id", Rec.Of("id", 1, "designation", "Monthly pass", "abbreviation", "MP"));
            Add("Staff", "personalId", Rec.Of("personalId", 7, "lastName", "Admin", "firstName", "Hci", "password", "secret", "logonAllowed", true, "remoteLogonAllowed", true, "hostLogonAllowed", true));
            Add("Customer", "customerId", Rec.Of("customerId", 1, "lastName", "Miller", "firstName", "Ann", "city", "Springfield", "maxLevelTotal", 5, "currentLevel", 1));
            Add("User", "userId", Rec.Of("customerId", 1, "userId", 1, "lastName", "Miller", "firstName", "Ann"));
            Add("ContractParkerCard", "torvozoTicketId", Rec.Of("torvozoTicketId", "00000000000000000000001", "userId", 1, "articleId", 1, "validFrom", day, "expires", day.AddYears(1)));
            Add("Reservation", "reservationKey");
            Add("CardBatch", "ticketFrom", Rec.Of("facilityId", 1, "invoiceId", 77, "invoiceDate", day, "ticketFrom", 100, "ticketUntil", 199));
            Add("ShiftReport", "deviceId", Rec.Of("deviceId", 3, "personalId", 7, "shiftRunning", true, "amountCash", 120m, "cashTurnover", 340m));
            Add("TransactionHistory", "deviceId", Rec.Of("deviceId", 3, "transactionNumbers", new List<object> { 11, 12 }));
            Add("SystemEvent", "code", Rec.Of("code", 501, "component", "Entry 1", "eventClass", 1, "category", 1, "remarks", "Barrier open too long"));
            Add("Ticket", "key", Rec.Of("key", "00000000000000000000009", "ticketType", 0, "isPresent", true, "carParkId", 1, "entryDeviceId", 1));
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients) foreach (Client c in clients) c.Close();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    Client c = new Client { Socket = listener.AcceptTcpClient() };
                    c.Stream = c.Socket.GetStream();
                    lock (clients) clients.Add(c);
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        class Client
        {
            public TcpClient Socket;
            public Stream Stream;
            public bool? Unicode;
            public bool LoggedOn;
            public HashSet<int> Sessions = new HashSet<int>();
            public int FacilityId;

            public void Close()
            {
                try { Socket.Close(); } catch (Exception) { }
            }
        }

        void Say(string text)
        {
            Action<string> log = Log;
            if (log != null) log(text);
        }

        void Serve(Client c)
        {
            try
            {
                while (true)
                {
                    Frame f = codec.Read(c.Stream, ref c.Unicode);
                    lock (Received) Received.Add(f);
                    Kind kind = (Kind)Convert.ToInt32(f.Header["messageType"]);
                    if (kind == Kind.Control) { Interlocked.Increment(ref Heartbeats); continue; }
                    if (kind == Kind.Response)
                    {
                        lock (Acknowledged) Acknowledged.Add(Convert.ToInt32(f.Header["consecutive"]));
                        Say("ack " + f.Header["consecutive"] + " " + f.Name);
                        continue;
                    }
                    Say("<- " + f.Name + f.Data);
                    c.FacilityId = Convert.ToInt32(f.Header["facilityId"]);
                    if (c.FacilityId != FacilityId || Silent.Contains(Plain(f.Name))) continue;
                    Answer(c, f);
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is EndOfStreamException || e is ObjectDisposedException)) Say("connection ended: " + e.Message);
            }
            finally
            {
                lock (clients) clients.Remove(c);
                c.Close();
            }
        }

        static string Plain(string name)
        {
            return name.TrimEnd("0123456789".ToCharArray());
        }

        void Send(Client c, Kind kind, int number, XPathNavigator def, Rec data)
        {
            Rec header = Rec.Of("facilityId", c.FacilityId, "timeStamp", DateTime.Now, "messageType", (int)kind, "consecutive", number,
                "groupType", HciCodec.Number(def, "group"), "messageNumber", HciCodec.Number(def, "number"), "groupVersion", HciCodec.Number(def, "version"), "reserved", "");
            lock (c) codec.Write(c.Stream, c.Unicode == true, 0, header, def, data);
            Say("-> " + def.GetAttribute("name", "") + data);
        }

        void Reply(Client c, Frame f, string name, Rec data)
        {
            Send(c, Kind.Response, Convert.ToInt32(f.Header["consecutive"]), codec.Message(name), data);
        }

        void Answer(Client c, Frame f)
        {
            string name = Plain(f.Name);
            int group = Convert.ToInt32(f.Header["groupType"]), version = Convert.ToInt32(f.Header["groupVersion"]), number = Convert.ToInt32(f.Header["messageNumber"]);
            Rec d = f.Data;
            int code;
            if (Refuse.TryGetValue(name, out code)) { Reply(c, f, "NotAcknowledge1", Rec.Of("errorCode", code)); return; }
            if (Conflict.Contains(name)) { Reply(c, f, "VersionConflict1", Rec.Of("inType", group, "inNumber", number, "inVersion", version)); return; }
            switch (f.Name)
            {
                case "SessionRequest1":
                    int forType = Convert.ToInt32(d["forType"]), forVersion = Convert.ToInt32(d["forVersion"]);
                    if (LogonGroups.Contains(forType) && !c.LoggedOn)
                        Reply(c, f, "SessionReject1", Rec.Of("forType", forType, "errorCode", LogonNeeded));
                    else if (codec.Message(forType, forVersion, 0) == null)
                        Reply(c, f, "SessionReject1", Rec.Of("forType", forType, "errorCode", Unsupported));
                    else
                    {
                        lock (c.Sessions) c.Sessions.Add(forType);
                        Reply(c, f, "SessionAccept1", d);
                    }
                    return;
                case "SessionDisconnect1":
                    lock (c.Sessions) c.Sessions.Remove(Convert.ToInt32(d["forType"]));
                    Reply(c, f, "Acknowledge1", null);
                    return;
                case "Logon1":
                    Rec staff = Tables["Staff"].Rows.FirstOrDefault(r => Same(r.Get("lastName"), d["lastname"]) && Same(r.Get("firstName"), d["firstname"]) && Same(r.Get("password"), d["password"]));
                    c.LoggedOn = staff != null;
                    if (staff == null) Reply(c, f, "NotAcknowledge1", Rec.Of("errorCode", LogonRefused));
                    else Reply(c, f, "LogonAccept1", Rec.Of("personalnumber", staff["personalId"]));
                    return;
                case "ActivateHeartbeat":
                    HeartbeatCycle = Convert.ToInt32(d["cycletime"]);
                    Reply(c, f, "Acknowledge1", null);
                    return;
            }

            Table table = TableOf(f.Name, group);
            if (name.StartsWith("ManualEntryOf", StringComparison.Ordinal))
            {
                // a manual entry opens a parking transaction: the ticket is present from then on
                Rec ticket = new Rec(d);
                ticket["key"] = d.Get("torvozoTicketId") ?? d.Get("creditCardNumber") ?? d.Get("elpNumber") ?? d.Get("cardSystemAndSerialNumber");
                ticket["isPresent"] = true;
                lock (Tables["Ticket"].Rows) Tables["Ticket"].Rows.Add(ticket);
                Reply(c, f, "Acknowledge1", null);
                return;
            }
            if (name == "CloseParkingTransaction") { name = "DeleteTicket"; table = Tables["Ticket"]; }
            XPathNavigator next = codec.Message(group, version, number + 1);
            string nextName = next == null ? "" : next.GetAttribute("name", "");
            if (name.StartsWith("Create", StringComparison.Ordinal) && table != null)
            {
                Rec row = new Rec(d);
                lock (table.Rows)
                {
                    object key = row.Get(table.Key);
                    if (key == null || key.Equals(0) || key.Equals(""))
                        row[table.Key] = key is string || table.Key.EndsWith("TicketId", StringComparison.OrdinalIgnoreCase) ? (object)(nextNumber++).ToString("D23", CultureInfo.InvariantCulture) : nextNumber++;
                    table.Rows.Add(row);
                }
                Reply(c, f, nextName.Contains("Created") ? nextName : "Acknowledge1", row);
                return;
            }
            if (name.StartsWith("Produce", StringComparison.Ordinal) && nextName.Contains("Produced"))
            {
                // the ticket is reported as produced right after the order is taken
                Reply(c, f, "Acknowledge1", null);
                Send(c, Kind.Request, Interlocked.Increment(ref consecutive), next, Fill(next, d, null, true));
                return;
            }
            if (name.StartsWith("Request", StringComparison.Ordinal))
            {
                List<Rec> rows = Match(table, d);
                if (table != null && rows.Count == 0 && Keys(table, d).Any() && !Lists(next, table) && !name.Contains("Presence"))
                {
                    Reply(c, f, "NotAcknowledge1", Rec.Of("errorCode", UnknownRecord));
                    return;
                }
                Reply(c, f, nextName, Fill(next, d, Lists(next, table) ? null : rows.FirstOrDefault(), false));
                return;
            }
            // commands: remove, or record the change on the row(s) named
            if (table != null)
            {
                List<Rec> rows = Match(table, d);
                if (rows.Count == 0 && Keys(table, d).Any())
                {
                    Reply(c, f, "NotAcknowledge1", Rec.Of("errorCode", UnknownRecord));
                    return;
                }
                lock (table.Rows)
                {
                    if (name == "Delete" + table.Name)
                        table.Rows.RemoveAll(rows.Contains);
                    else
                        foreach (Rec row in rows)
                        {
                            foreach (KeyValuePair<string, object> kv in d)
                                if (kv.Value != null && !IsKey(table, kv.Key)) row[kv.Key == "newLevel" ? "currentLevel" : kv.Key] = kv.Value;
                            row["lastCommand"] = name;
                        }
                }
                if (name.EndsWith("ToLost", StringComparison.Ordinal))
                {
                    XPathNavigator created = codec.Message(group, version, 1);
                    Rec copy = new Rec(rows[0]);
                    copy[table.Key] = (nextNumber++).ToString("D23", CultureInfo.InvariantCulture);
                    lock (table.Rows) table.Rows.Add(copy);
                    Reply(c, f, created.GetAttribute("name", ""), copy);
                    return;
                }
            }
            Reply(c, f, "Acknowledge1", null);
        }

        static bool Same(object a, object b)
        {
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Whether the message lists rows of the table (then the rows go into the list, not into its fields).</summary>
        bool Lists(XPathNavigator def, Table table)
        {
            XPathNodeIterator it = def.Select("List");
            while (it.MoveNext())
                if (TableOf(it.Current.GetAttribute("itemtype", "").Substring(1), -1) == table) return true;
            return false;
        }

        /// <summary>The kind a message or item type is about: device and car-park commands by their group, else the longest table name in it.</summary>
        Table TableOf(string name, int group)
        {
            if (group == 3) return Tables["Device"];
            if (group == 2) return Tables["CarPark"];
            string n = name.Replace("CountCat", "CountingCategory");
            return Tables.Values.Where(t => n.IndexOf(t.Name, StringComparison.OrdinalIgnoreCase) >= 0).OrderByDescending(t => t.Name.Length).FirstOrDefault();
        }

        /// <summary>A request field that names a row: the table's key, or "somethingId" where the table's name ends with "something".</summary>
        static bool IsKey(Table t, string field)
        {
            if (field.Equals(t.Key, StringComparison.OrdinalIgnoreCase)) return true;
            return field.EndsWith("Id", StringComparison.OrdinalIgnoreCase) && field.Length > 2;
        }

        static string Column(Table t, Rec row, string field)
        {
            if (row.ContainsKey(field)) return field;
            string stem = field.Substring(0, field.Length - 2);
            return t.Name.EndsWith(stem, StringComparison.OrdinalIgnoreCase) ? t.Key : null;
        }

        static IEnumerable<string> Keys(Table t, Rec request)
        {
            lock (t.Rows)
                return request.Where(kv => IsKey(t, kv.Key) && kv.Value != null && !kv.Value.Equals(0) && !kv.Value.Equals("")
                    && (kv.Key.Equals(t.Key, StringComparison.OrdinalIgnoreCase) || t.Rows.Any(row => Column(t, row, kv.Key) != null))).Select(kv => kv.Key).ToList();
        }

        static bool Equal(object a, object b)
        {
            Rec ra = a as Rec, rb = b as Rec;
            if (ra != null && rb != null) return ra.All(kv => !(kv.Value is IConvertible) || Same(kv.Value, rb.Get(kv.Key)));
            return Same(a, b);
        }

        /// <summary>The rows the request names through its id fields (all rows when it names none).</summary>
        List<Rec> Match(Table t, Rec request)
        {
            if (t == null) return new List<Rec>();
            List<string> keys = Keys(t, request).ToList();
            lock (t.Rows)
                return t.Rows.Where(row => keys.All(k =>
                {
                    string col = Column(t, row, k);
                    return col == null || Equal(row[col], request[k]);
                })).ToList();
        }

        /// <summary>Builds the data of a message: each field from the row, else from the request (the other way round for a pushed message),
        /// else left to its default; lists and nested items from their tables.</summary>
        Rec Fill(XPathNavigator def, Rec request, Rec row, bool pushed)
        {
            Rec r = new Rec();
            string b = def.GetAttribute("base", "");
            if (b.Length > 0) foreach (KeyValuePair<string, object> kv in Fill(codec.Named(b), request, row, pushed)) r[kv.Key] = kv.Value;
            Table own = row == null ? null : Tables.Values.FirstOrDefault(t => t.Rows.Contains(row));
            XPathNodeIterator it = def.SelectChildren(XPathNodeType.Element);
            while (it.MoveNext())
            {
                XPathNavigator f = it.Current;
                string name = f.GetAttribute("name", "");
                string type = f.Name == "List" ? f.GetAttribute("itemtype", "") : f.GetAttribute("fieldtype", "");
                XPathNavigator typeDef = f.GetAttribute("length", "").Length == 0 ? codec.Named(type) : null;
                object v = pushed && request != null ? request.Get(name) : null;
                if (v == null && row != null) v = row.Get(name);
                if (v == null && row != null && own != null && name.EndsWith("Id", StringComparison.Ordinal) && Column(own, row, name) == own.Key) v = row.Get(own.Key);
                if (v == null && f.Name != "List" && request != null) v = request.Get(name);
                if (name == "facilityId") v = FacilityId;
                if (f.Name == "List")
                {
                    IList items = v as IList;
                    Table t = TableOf(type.Substring(1), -1);
                    if (items == null && t != null && t != own) items = Match(t, request);
                    List<object> list = new List<object>();
                    if (items != null) foreach (object item in items) list.Add(typeDef == null ? item : Fill(typeDef, request, item as Rec, pushed));
                    r[name] = list;
                }
                else if (typeDef != null)
                {
                    Table t = TableOf(type.Substring(1), -1);
                    Rec nested = v as Rec ?? (t == null ? null : Match(t, request).FirstOrDefault());
                    r[name] = Fill(typeDef, request, nested, pushed);
                }
                else r[name] = v;
            }
            return r;
        }

        /// <summary>Pushes a message from the server to every client that holds a session of its group; the data is filled from the values given and the state.</summary>
        public int Push(string messageName, Rec values)
        {
            XPathNavigator def = codec.Message(messageName);
            int group = HciCodec.Number(def, "group");
            Table t = TableOf(messageName, group == 4 ? 3 : -1);
            Rec data = Fill(def, values, t == null ? null : Match(t, values).FirstOrDefault(), true);
            int sent = 0;
            List<Client> all;
            lock (clients) all = clients.ToList();
            foreach (Client c in all)
            {
                bool open;
                lock (c.Sessions) open = c.Sessions.Contains(group);
                if (!open) continue;
                Send(c, Kind.Request, Interlocked.Increment(ref consecutive), def, data);
                sent++;
            }
            return sent;
        }
    }
}
