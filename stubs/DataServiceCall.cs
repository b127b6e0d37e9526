// A stand-in for the VelleVex COM server's data service call: it writes the request's XML, and Execute
// answers it with a response that holds the request, then raises the call's and its workspace's events.
namespace VelleVex.StandIn
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    public class DataServiceCall : EventSource<IAZDataServiceCallEvents, IAZDataServiceCallEvents_Event>, AZDataServiceCall
    {
        private readonly Workspace workspace;
        private readonly StringBuilder request = new StringBuilder();
        private XmlWriter writer;
        private string response;

        public DataServiceCall(Workspace workspace)
        {
            this.workspace = workspace;
        }

        public event IAZDataServiceCallEvents_OnCompleteEventHandler OnComplete
        {
            add { this.Events.OnComplete += value; }
            remove { this.Events.OnComplete -= value; }
        }

        public void StartXMLDocument()
        {
            this.request.Clear();
            this.writer = XmlWriter.Create(this.request);
            this.writer.WriteStartDocument();
        }

        public void StartElement(string ElementName)
        {
            this.writer.WriteStartElement(ElementName);
        }

        public void WriteAttribute(string AttribName, object AttribValue)
        {
            this.writer.WriteAttributeString(AttribName, Convert.ToString(AttribValue, CultureInfo.InvariantCulture));
        }

        public void StartElementBody()
        {
        }

        public void WriteElement(string ElementName, object vData)
        {
            this.writer.WriteElementString(ElementName, Convert.ToString(vData, CultureInfo.InvariantCulture));
        }

        public void EndElement(string ElementName)
        {
            this.writer.WriteEndElement();
        }

        public void Execute(bool bAsync)
        {
            this.writer.Flush();
            this.response = new XElement("Response", XDocument.Parse(this.request.ToString()).Root).ToString();
            this.Raise(sink => sink.OnComplete(this));
            this.workspace.Raise(sink => sink.OnCompleteDataServiceCall(this));
        }

        public void WriteResponseToFile(string FileName, object DecodeBase64)
        {
            File.WriteAllText(FileName, this.response);
        }

        public void WriteElementCData(string CData)
        {
            throw new NotImplementedException();
        }

        public void Write(string Text)
        {
            throw new NotImplementedException();
        }

        public void RaiseError()
        {
            throw new NotImplementedException();
        }

        public void ReadCommandFromFile(string FileName, object Base64Encode)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            throw new NotImplementedException();
        }

        public void WriteCDATASection(string CData)
        {
            throw new NotImplementedException();
        }
    }
}
