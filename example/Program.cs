/*
 * Connects a workspace, prints each event it reports, and sends one query for the Name property of
 * the objects of the class named on the command line. The response goes through a temp file and is
 * printed. A business service call then runs, and the workspace is closed.
 */
namespace VelleVex.Example
{
    using System;
    using System.IO;
    using VelleVex.StandIn;

    public class Program
    {
        // Queries the objects of the class named by the first argument, e.g. "Pump".
        public static void Main(string[] args)
        {
            // On Windows, using new on the ComImport interface creates its COM class; elsewhere
            // the Workspace type from VelleVex.StandIn is used, since it implements the same
            // interface.
            AZWorkspace workspace = OperatingSystem.IsWindows() ? new AZWorkspace() : new Workspace();
            // Handlers are attached before Connect, so events raised while connecting are printed
            // too.
            workspace.OnChangeStatus += status => Console.WriteLine("Workspace status: " + status);
            workspace.OnCompleteDataServiceCall += call => Console.WriteLine("Workspace: data service call complete");
            workspace.OnStatusMessage += message => Console.WriteLine("Status: " + message);
            workspace.OnWarningMessage += message => Console.WriteLine("Warning: " + message);
            workspace.OnErrorMessage += message => Console.WriteLine("Error: " + message);
            workspace.OnTraceMessage += message => Console.WriteLine("Trace: " + message);
            workspace.OnDSUpdateEvent += (header, body) => Console.WriteLine("Update: " + header + " " + body);
            workspace.OnKBDialogRequest += request => Console.WriteLine("Dialog request: " + request);
            workspace.EnableServerNotifications(true, 0);
            workspace.Connect();

            AZDataServiceCall query = workspace.NewDataServiceCall();
            query.OnComplete += call => Console.WriteLine("Data service call complete");
            query.StartXMLDocument();
            query.StartElement("Query");
            // args[0] is required: with no argument this line throws IndexOutOfRangeException
            // after the workspace has already connected.
            query.WriteAttribute("Class", args[0]);
            query.StartElementBody();
            query.WriteElement("Property", "Name");
            query.EndElement("Query");
            query.Execute(false);
            // For args[0] = "Pump", the response goes to Pump.Response.xml in the temp folder.
            string responseFile = Path.Combine(Path.GetTempPath(), args[0] + ".Response.xml");
            query.WriteResponseToFile(responseFile);
            Console.WriteLine("Response written to " + responseFile + ":");
            Console.WriteLine(File.ReadAllText(responseFile));

            AZBusinessServiceCall business = workspace.NewBusinessServiceCall();
            business.OnCompleteCall += call => Console.WriteLine("Business service call complete");
            business.Execute(false);
            workspace.Close();
        }
    }
}
