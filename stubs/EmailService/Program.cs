// Stand-in for the e-iktat e-mail web service (hu.eiktat.email, EmailService.asmx), written from the callers
// in 001_eiktat (CEiktat.cs, hu/eiktat/email/Reference.cs). Serves the SOAP operations on 127.0.0.1 from a
// local mail folder (emailservice.json): MailFolder/<KSH>/*.eml are the unprocessed e-mails of the organisation
// with that user ID, SetProcessed moves one to MailFolder/<KSH>/processed/, AddNewMessage writes one,
// attachments are served at /files/<MessageID>/<name>, registrations are kept in MailFolder/registrations.json.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;
using MimeKit;

namespace EmailServiceStandIn;

class Settings
{
    public int Port { get; set; } = 14380;
    public string MailFolder { get; set; } = "../../.run/mail";
    /// The mailboxes that may log in (account: password), as the POP3 server would check them.
    public Dictionary<string, string> Accounts { get; set; } = new();
}

class Registration
{
    public string WinCityID { get; set; }
    public string POP3server { get; set; }
    public string POP3account { get; set; }
    public string POP3password { get; set; }
    public string Email { get; set; }
    public int EmailAktiv { get; set; }
    public int EmailIdopecset { get; set; }
    public int UgyintezAktiv { get; set; }
    public int UgyintezIdopecset { get; set; }
    public int KiegyenlitettDij { get; set; }
}

class Program
{
    static readonly XNamespace Tns = "http://tempuri.org/";
    /// The MessageData fields that an e-mail has no header of; kept in X-EIktat-* headers.
    static readonly string[] Extra = { "IratIranya", "Honnan", "UgyfelNeveAdatai", "SzervezetiEgysegNeve", "UgyintezoNeve", "FileNev" };
    static Settings cfg;
    static string root;

    static void Main(string[] args)
    {
        string path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "emailservice.json");
        cfg = JsonSerializer.Deserialize<Settings>(File.ReadAllText(path));
        root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), cfg.MailFolder));
        Directory.CreateDirectory(root);
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{cfg.Port}/");
        listener.Start();
        Console.WriteLine($"e-mail service stand-in on 127.0.0.1:{cfg.Port}, mail folder {root}");
        while (true)
        {
            var ctx = listener.GetContext();
            try { Handle(ctx); }
            catch (Exception e) { Console.WriteLine(e); }
            finally { ctx.Response.Close(); }
        }
    }

    static void Handle(HttpListenerContext ctx)
    {
        var req = ctx.Request; var resp = ctx.Response;
        string[] parts = req.Url.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (req.HttpMethod == "GET" && parts.Length == 3 && parts[0] == "files")
        {
            ServeAttachment(resp, Uri.UnescapeDataString(parts[1]), Uri.UnescapeDataString(parts[2]));
            return;
        }
        if (req.HttpMethod != "POST") { resp.StatusCode = 404; return; }
        XDocument doc = XDocument.Load(req.InputStream);
        XNamespace soap = doc.Root.Name.Namespace;
        XElement op = doc.Root.Elements().First(e => e.Name.LocalName == "Body").Elements().First();
        XElement result;
        try
        {
            result = new XElement(Tns + op.Name.LocalName + "Result");
            object r = Call(op);
            if (r is XElement[] fields) result.Add(fields);
            else if (r == null) result = null;
            else result.Value = r.ToString();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            resp.StatusCode = 500;
            Send(resp, soap, new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message)));
            return;
        }
        Send(resp, soap, new XElement(Tns + op.Name.LocalName + "Response", result));
    }

    static void Send(HttpListenerResponse resp, XNamespace soap, XElement body)
    {
        var env = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", body));
        byte[] b = new UTF8Encoding(false).GetBytes(env.ToString(SaveOptions.DisableFormatting));
        resp.ContentType = "text/xml; charset=utf-8";
        resp.ContentLength64 = b.Length;
        resp.OutputStream.Write(b);
    }

    static string Arg(XElement op, string name) => op.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;

    static object Call(XElement op)
    {
        switch (op.Name.LocalName)
        {
            case "GetCountOfEmails": return Inactive(Arg(op, "KSH")) ? 0 : Mailbox(Arg(op, "KSH")).Length;
            case "GetNextMessage":
                string ksh = Arg(op, "KSH");
                string next = Inactive(ksh) ? null : Mailbox(ksh).FirstOrDefault();
                return next == null ? null : ToMessageData(next, ksh);
            case "SetProcessed": return SetProcessed(Guid.Parse(Arg(op, "MessageID")));
            case "AddNewMessage": return AddNewMessage(Arg(op, "KSH"), op.Elements().First(e => e.Name.LocalName == "message"));
            case "GetOrganizationStatus":
                if (string.IsNullOrEmpty(Arg(op, "KSH"))) return -1;
                return LoadRegistrations().ContainsKey(Arg(op, "KSH")) ? 1 : 0;
            case "CreateRegistration": return CreateRegistration(op.Elements().First(e => e.Name.LocalName == "registrationData"));
            default: throw new InvalidOperationException("Unknown operation: " + op.Name.LocalName);
        }
    }

    /// The folder of an organisation's e-mails; the user ID names it.
    static string Folder(string ksh)
    {
        if (string.IsNullOrEmpty(ksh) || Path.GetFileName(ksh) != ksh || ksh == "." || ksh == ".." || ksh == "files")
            throw new ArgumentException("Invalid user ID (KSH): " + ksh);
        return Path.Combine(root, ksh);
    }

    /// The unprocessed e-mails of an organisation, oldest first.
    static string[] Mailbox(string ksh)
    {
        string dir = Folder(ksh);
        if (!Directory.Exists(dir)) return new string[0];
        return Directory.GetFiles(dir, "*.eml").OrderBy(File.GetLastWriteTimeUtc).ThenBy(f => f, StringComparer.Ordinal).ToArray();
    }

    static bool Inactive(string ksh) => LoadRegistrations().TryGetValue(ksh ?? "", out var r) && r.EmailAktiv == 0;

    /// The ID of an e-mail: its file name if that is a GUID, else a GUID made from the file name.
    static Guid IdOf(string file)
    {
        string name = Path.GetFileNameWithoutExtension(file);
        return Guid.TryParse(name, out Guid id) ? id : new Guid(MD5.HashData(Encoding.UTF8.GetBytes(name)));
    }

    static string FindMessage(Guid id, bool processedToo) =>
        Directory.GetFiles(root, "*.eml", SearchOption.AllDirectories)
            .Where(f => processedToo || Path.GetFileName(Path.GetDirectoryName(f)) != "processed")
            .FirstOrDefault(f => IdOf(f) == id);

    static XElement[] ToMessageData(string file, string ksh)
    {
        MimeMessage m = MimeMessage.Load(file);
        var x = new Dictionary<string, string>();
        foreach (string f in Extra) x[f] = m.Headers["X-EIktat-" + f];
        MimePart att = m.Attachments.OfType<MimePart>().FirstOrDefault(a => !string.IsNullOrEmpty(a.FileName));
        Guid id = IdOf(file);
        if (att != null)
            x["FileNev"] = att.FileName + ",http://127.0.0.1:" + cfg.Port + "/files/" + id + "/" + Uri.EscapeDataString(att.FileName);
        DateTimeOffset date = m.Date != DateTimeOffset.MinValue ? m.Date : File.GetLastWriteTime(file);
        var fields = new List<XElement>
        {
            new XElement(Tns + "MessageID", id),
            new XElement(Tns + "KSH", ksh),
            Field("FeladoEmail", string.Join(", ", m.From.Mailboxes.Select(a => a.Address))),
            Field("CimzettEmail", string.Join(", ", m.To.Mailboxes.Select(a => a.Address))),
            Field("EmailTargya", m.Subject),
            Field("EmailTartalma", m.TextBody ?? m.HtmlBody),
            new XElement(Tns + "Idopont", XmlConvert.ToString(date)),
            new XElement(Tns + "IratIranya", int.TryParse(x["IratIranya"], out int irany) ? irany : 0),
            new XElement(Tns + "Honnan", int.TryParse(x["Honnan"], out int honnan) ? honnan : 0),
            Field("UgyfelNeveAdatai", x["UgyfelNeveAdatai"]),
            Field("SzervezetiEgysegNeve", x["SzervezetiEgysegNeve"]),
            Field("UgyintezoNeve", x["UgyintezoNeve"]),
            Field("FileNev", x["FileNev"]),
        };
        return fields.Where(f => f != null).ToArray();
    }

    static XElement Field(string name, string value) => string.IsNullOrEmpty(value) ? null : new XElement(Tns + name, value);

    static int SetProcessed(Guid id)
    {
        string file = FindMessage(id, false);
        if (file == null) return -1;
        string done = Path.Combine(Path.GetDirectoryName(file), "processed");
        Directory.CreateDirectory(done);
        File.Move(file, Path.Combine(done, Path.GetFileName(file)), true);
        return 0;
    }

    static int AddNewMessage(string ksh, XElement data)
    {
        string dir = Folder(ksh);
        Guid id = Guid.TryParse(Arg(data, "MessageID"), out Guid g) && g != Guid.Empty ? g : Guid.NewGuid();
        if (FindMessage(id, true) != null) return -1;
        var m = new MimeMessage();
        if (!string.IsNullOrEmpty(Arg(data, "FeladoEmail"))) m.From.Add(MailboxAddress.Parse(Arg(data, "FeladoEmail")));
        if (!string.IsNullOrEmpty(Arg(data, "CimzettEmail"))) m.To.Add(MailboxAddress.Parse(Arg(data, "CimzettEmail")));
        m.Subject = Arg(data, "EmailTargya") ?? "";
        DateTime idopont = XmlConvert.ToDateTime(Arg(data, "Idopont") ?? "0001-01-01T00:00:00", XmlDateTimeSerializationMode.RoundtripKind);
        m.Date = idopont.Year > 1 ? idopont : DateTimeOffset.Now;
        foreach (string f in Extra)
            if (!string.IsNullOrEmpty(Arg(data, f))) m.Headers.Add("X-EIktat-" + f, Arg(data, f));
        m.Body = new TextPart("plain") { Text = Arg(data, "EmailTartalma") ?? "" };
        Directory.CreateDirectory(dir);
        m.WriteTo(Path.Combine(dir, id + ".eml"));
        return 0;
    }

    static string RegistrationsFile => Path.Combine(root, "registrations.json");

    static Dictionary<string, Registration> LoadRegistrations() =>
        File.Exists(RegistrationsFile) ? JsonSerializer.Deserialize<Dictionary<string, Registration>>(File.ReadAllText(RegistrationsFile)) : new();

    /// -2: data missing, -1: the mailbox refuses the login, 0: registered, 1: the registration's data changed.
    static int CreateRegistration(XElement data)
    {
        string ksh = Arg(data, "KSH");
        var r = new Registration
        {
            WinCityID = Arg(data, "WinCityID"), POP3server = Arg(data, "POP3server"), POP3account = Arg(data, "POP3account"),
            POP3password = Arg(data, "POP3password"), Email = Arg(data, "Email"),
            EmailAktiv = int.Parse(Arg(data, "EmailAktiv") ?? "0"), EmailIdopecset = int.Parse(Arg(data, "EmailIdopecset") ?? "0"),
            UgyintezAktiv = int.Parse(Arg(data, "UgyintezAktiv") ?? "0"), UgyintezIdopecset = int.Parse(Arg(data, "UgyintezIdopecset") ?? "0"),
            KiegyenlitettDij = int.Parse(Arg(data, "KiegyenlitettDij") ?? "0"),
        };
        if (string.IsNullOrEmpty(ksh) || string.IsNullOrEmpty(r.POP3server) || string.IsNullOrEmpty(r.POP3account) || string.IsNullOrEmpty(r.Email))
            return -2;
        Folder(ksh);
        if (!cfg.Accounts.TryGetValue(r.POP3account, out string pw) || pw != r.POP3password) return -1;
        var all = LoadRegistrations();
        bool existed = all.ContainsKey(ksh);
        all[ksh] = r;
        File.WriteAllText(RegistrationsFile, JsonSerializer.Serialize(all, new JsonSerializerOptions { WriteIndented = true }));
        return existed ? 1 : 0;
    }

    static void ServeAttachment(HttpListenerResponse resp, string id, string name)
    {
        string file = Guid.TryParse(id, out Guid g) ? FindMessage(g, true) : null;
        MimePart att = file == null ? null : MimeMessage.Load(file).Attachments.OfType<MimePart>().FirstOrDefault(a => a.FileName == name);
        if (att == null) { resp.StatusCode = 404; return; }
        var ms = new MemoryStream();
        att.Content.DecodeTo(ms);
        resp.ContentType = att.ContentType.MimeType;
        resp.ContentLength64 = ms.Length;
        ms.Position = 0;
        ms.CopyTo(resp.OutputStream);
    }
}
