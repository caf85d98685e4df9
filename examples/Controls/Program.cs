// Example host for the controls (PerformanceTree, XMLGridControl, RTFBox) and the XMLAccess client:
// it does what a caller's window or script does with them and nothing more.
using System;
using System.IO;
using System.Windows.Forms;
using B2MMLDocument;
using B2MMLTreeControl;
using XMLAccess;
using XMLGrid;
using XMLRTFTextBox;

static class Program
{
    const string Usage = @"ControlsExample.exe
  new <file>                        write a small ProductionPerformance document (B2MMLDocument)
  tree <file>                       PerformanceTree from a file; the refresh timer reloads it
  tree-xml <file>                   PerformanceTree from the file's text (setXmlString)
  tree-id <ID> [host]               PerformanceTree by ID from the storage service (XMLStorage)
  grid <file>                       XMLGridControl with a list XML (<List><Row>... or <Rows><Row>...),
                                    editable; on close prints the edited list (getXML)
  rtf <file>                        RTFBox with the file's XML, tags coloured
  access <host> <port> <ID> <file>  XMLAccess: save the file under ID, get it, list, delete";

    [STAThread]
    static int Main(string[] args)
    {
        string cmd = args.Length > 0 ? args[0] : "";
        if (cmd == "new" && args.Length == 2)
        {
            ProductionPerformance pp = new ProductionPerformance("1.0", "utf-8", "yes", 0);
            pp.addProductionPerformance("ControlsExample", "PP1", "PS1", null, "Running", "Example performance");
            pp.addProductionResponse("ControlsExample", "PP1", "PR1", "REQ1", 1, null, "Running", "RULE1");
            pp.addSegmentResponse("ControlsExample", "SR1", new string[] { "PP1", "PR1", "" }, 1, new int[] { 0, 1, 0 }, 1, null, "Running", "Mixing");
            return pp.saveXml(args[1]);
        }
        if (cmd == "access" && args.Length == 5)
            return Access(args[1], short.Parse(args[2]), args[3], File.ReadAllText(args[4]));

        // The window comes up first and the caller fills the control then (Mono's RichTextBox keeps
        // colours only when its RTF is set after its window exists).
        Control c;
        Action fill;
        Action done = () => { };
        if ((cmd == "tree" || cmd == "tree-xml" || cmd == "tree-id") && args.Length >= 2)
        {
            PerformanceTree tree = new PerformanceTree();
            c = tree;
            fill = () =>
            {
                if (cmd == "tree") tree.setFileName(args[1]);
                if (cmd == "tree-xml") tree.setXmlString(File.ReadAllText(args[1]));
                if (cmd == "tree-id") tree.setLocalStorage(args[1], "XMLStorage", args.Length > 2 ? args[2] : "localhost", 8192);
                tree.buildTree(true);
                if (cmd == "tree") tree.setTimerState(true);
            };
        }
        else if (cmd == "grid" && args.Length == 2)
        {
            XMLGridControl grid = new XMLGridControl();
            c = grid;
            fill = () =>
            {
                grid.setXML(File.ReadAllText(args[1]));
                grid.gridLocked = false;
                grid.setGridLocking(true, false, false, false);
            };
            done = () => Console.WriteLine(grid.getXML());
        }
        else if (cmd == "rtf" && args.Length == 2)
        {
            RTFBox box = new RTFBox();
            c = box;
            fill = () => box.AddColouredText(File.ReadAllText(args[1]));
        }
        else
        {
            Console.Error.WriteLine(Usage);
            return 2;
        }
        Form form = new Form { Text = "ControlsExample " + cmd, Width = 640, Height = 520 };
        c.Dock = DockStyle.Fill;
        form.Controls.Add(c);
        form.Shown += (s, e) => fill();
        Application.Run(form);
        done();
        return 0;
    }

    static int Access(string host, short port, string id, string xml)
    {
        XMLService service = new XMLService("ControlsExample", host, "XMLStorage", port, 65536);
        service.Doc.Type = "ProductionPerformance";
        service.Doc.XML = xml;
        Console.WriteLine("save: " + service.saveDocument(id) + " " + service.LastErrorMsg);
        Console.WriteLine("get: " + service.getDocument(id) + " " + service.LastErrorMsg);
        XMLXpathPair column = new XMLXpathPair();
        column.Name = "Description";
        column.XPath = "/*[local-name()='ProductionPerformance']/*[local-name()='Description']";
        service.Doc.userDefinedColumnList.Add(column);
        Console.WriteLine("list: " + service.getDocumentList(id) + " " + service.LastErrorMsg);
        Console.WriteLine("delete: " + service.deleteDocument(id, "ProductionPerformance", "XMLStorage", "") + " " + service.LastErrorMsg);
        return service.LastErrorMsg == "" ? 0 : 1;
    }
}
