using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using B2MMLDocument;
using Xunit;

namespace Project.Tests.Controls
{
    // The controls share static error hubs and WinForms state: their tests run one at a time.
    [CollectionDefinition("Controls", DisableParallelization = true)]
    public class ControlsCollection { }

    static class Helpers
    {
        // A ProductionPerformance document made with B2MMLDocument's own API (no Location, so no
        // equipment registration call).
        public static string Document(string description, string segmentID)
        {
            ProductionPerformance pp = new ProductionPerformance("1.0", "utf-8", "yes", 0);
            pp.addProductionPerformance("Tests", "PP1", "PS1", null, "Running", description);
            pp.addProductionResponse("Tests", "PP1", "PR1", "REQ1", 1, null, "Running", "RULE1");
            pp.addSegmentResponse("Tests", segmentID, new string[] { "PP1", "PR1", "" }, 1, new int[] { 0, 1, 0 }, 1, null, "Running", "Mixing");
            return pp.getXmlString();
        }

        public static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) return (T)c;
                T inner = Find<T>(c);
                if (inner != null) return inner;
            }
            return null;
        }

        // Every node's text, depth first.
        public static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(Texts(n.Nodes))).ToArray();
        }

        // Pumps the message loop until the condition holds or the timeout passes.
        public static bool PumpUntil(Func<bool> condition, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }
    }
}
