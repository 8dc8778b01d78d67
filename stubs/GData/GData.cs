// Stand-in for the Google Data client library (Google.GData.Client, .Calendar and .Extensions);
// the library is not to be had here. It has only the members VelleRia calls. Insert posts the
// entry as an Atom XML document, with the credentials as HTTP basic authorization, to the feed
// address; with http_proxy set that reaches the stand-in web site in stubs/web.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using Google.GData.Extensions;

namespace Google.GData.Client
{
    public enum AtomPersonType { Author, Contributor }

    public class AtomPerson
    {
        public AtomPerson(AtomPersonType type)
        {
            Type = type;
        }

        public AtomPersonType Type { get; private set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }

    public class AtomTextConstruct
    {
        public string Text { get; set; }
    }

    public class AtomContent
    {
        public string Content { get; set; }
    }
}

namespace Google.GData.Extensions
{
    using Google.GData.Client;

    public class When
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }

    public class EventEntry
    {
        public EventEntry()
        {
            Authors = new List<AtomPerson>();
            Times = new List<When>();
            Title = new AtomTextConstruct();
            Content = new AtomContent();
        }

        public List<AtomPerson> Authors { get; private set; }
        public List<When> Times { get; private set; }
        public AtomTextConstruct Title { get; private set; }
        public AtomContent Content { get; private set; }

        internal const string AtomNs = "http://www.w3.org/2005/Atom";
        internal const string GdNs = "http://schemas.google.com/g/2005";

        internal XmlDocument toAtom()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement entry = doc.CreateElement("entry", AtomNs);
            doc.AppendChild(entry);
            entry.AppendChild(doc.CreateElement("title", AtomNs)).InnerText = Title.Text;
            entry.AppendChild(doc.CreateElement("content", AtomNs)).InnerText = Content.Content;
            foreach (AtomPerson person in Authors)
            {
                XmlElement author = (XmlElement)entry.AppendChild(doc.CreateElement(person.Type == AtomPersonType.Author ? "author" : "contributor", AtomNs));
                author.AppendChild(doc.CreateElement("name", AtomNs)).InnerText = person.Name;
                author.AppendChild(doc.CreateElement("email", AtomNs)).InnerText = person.Email;
            }
            foreach (When time in Times)
            {
                XmlElement when = (XmlElement)entry.AppendChild(doc.CreateElement("gd", "when", GdNs));
                when.SetAttribute("startTime", XmlConvert.ToString(time.StartTime, XmlDateTimeSerializationMode.Local));
                when.SetAttribute("endTime", XmlConvert.ToString(time.EndTime, XmlDateTimeSerializationMode.Local));
            }
            return doc;
        }
    }
}

namespace Google.GData.Calendar
{
    public class CalendarService
    {
        public CalendarService(string applicationName)
        {
            ApplicationName = applicationName;
        }

        public string ApplicationName { get; private set; }

        public NetworkCredential Credentials { get; set; }

        /// <summary>Posts the entry to the feed; a refused post throws WebException.</summary>
        public EventEntry Insert(Uri feedUri, EventEntry entry)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(feedUri);
            request.Method = "POST";
            request.ContentType = "application/atom+xml";
            request.UserAgent = ApplicationName;
            if (Credentials != null)
            {
                string pair = Credentials.UserName + ":" + Credentials.Password;
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(pair));
            }
            byte[] body = Encoding.UTF8.GetBytes(entry.toAtom().OuterXml);
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            // The reply's body is never read and the entry passed in is returned as it is, whereas
            // the library returns a new entry parsed from the server's response.
            using (WebResponse response = request.GetResponse())
                return entry;
        }
    }
}
