using System.Reflection;
using System.Windows.Forms;
using XMLGrid;
using Xunit;

namespace Project.Tests.Controls
{
    [Collection("Controls")]
    public class XMLGridTests
    {
        [Fact]
        public void ShowsListXmlAndAnEditComesBackThroughGetXML()
        {
            using (Form form = new Form())
            using (XMLGridControl grid = new XMLGridControl())
            {
                form.Controls.Add(grid);
                form.Show();
                Assert.Equal(0, grid.setXML("<List><Row><ID>PP1</ID><Status>Running</Status></Row><Row><ID>PP2</ID><Status>Done</Status></Row></List>"));
                Assert.Equal(2, grid.rowCount);

                grid.setRowValue(0, 1, "Stopped");
                string xml = grid.getXML();
                Assert.Contains("<Status>Stopped</Status>", xml);
                Assert.Contains("<Status>Done</Status>", xml);
                Assert.DoesNotContain("Running", xml);

                // A load that finds no table or bad XML still passes selections on to the host.
                int selections = 0;
                grid.OnSelectionChanged += () => selections++;
                DataGridView view = Helpers.Find<DataGridView>(grid);
                foreach (string failed in new[] { "<List/>", "<List><Row>" })
                {
                    Assert.Equal(-1, grid.setXML(failed));
                    int before = selections;
                    view.CurrentCell = view.Rows[view.CurrentRow.Index == 0 ? 1 : 0].Cells[0];
                    Assert.True(selections > before);
                }
            }
        }

        [Fact]
        public void NewRowReadsEmptyAndTheDeleteKeyKeepsToTheDeleteSetting()
        {
            using (Form form = new Form())
            using (XMLGridControl grid = new XMLGridControl())
            {
                form.Controls.Add(grid);
                form.Show();
                grid.setXML("<List><Row><ID>PP1</ID></Row><Row><ID>PP2</ID></Row></List>");
                DataGridView view = Helpers.Find<DataGridView>(grid);
                grid.setGridLocking(true, true, true, false);
                view.CurrentCell = view.Rows[2].Cells[0];
                Assert.Equal("", grid.getCurrentValue("ID"));
                Assert.Equal("", grid.getCurrentValue("ID", 2));

                // Delete on the new row, with no current row and while deleting is off removes nothing.
                MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                keyDown.Invoke(view, new object[] { new KeyEventArgs(Keys.Delete) });
                view.CurrentCell = null;
                keyDown.Invoke(view, new object[] { new KeyEventArgs(Keys.Delete) });
                grid.setXML("<List><Row><ID>PP1</ID></Row><Row><ID>PP2</ID></Row></List>");
                grid.setGridLocking(true, false, false, false);
                view.CurrentCell = view.Rows[0].Cells[0];
                keyDown.Invoke(view, new object[] { new KeyEventArgs(Keys.Delete) });
                Assert.Equal(2, grid.rowCount);

                grid.setGridLocking(true, false, true, false);
                keyDown.Invoke(view, new object[] { new KeyEventArgs(Keys.Delete) });
                Assert.Equal(1, grid.rowCount);
            }
        }

        [Fact]
        public void LocksRowAndColumnZeroAndResizesAsAsked()
        {
            using (Form form = new Form())
            using (XMLGridControl grid = new XMLGridControl())
            {
                form.Controls.Add(grid);
                form.Show();
                grid.setXML("<List><Row><ID>PP1</ID><Status>Running</Status></Row></List>");
                DataGridView view = Helpers.Find<DataGridView>(grid);
                grid.setGridLocking(true, false, false, true);
                grid.setGridLocking(0, false);
                Assert.True(view.Rows[0].ReadOnly);
                grid.setGridLocking(0, false, true);
                Assert.True(view.Columns[0].ReadOnly);
                Assert.Equal(DataGridViewTriState.True, view.Columns[0].Resizable);
                grid.setGridLocking("Status", true, false);
                Assert.Equal(DataGridViewTriState.False, view.Columns["Status"].Resizable);
            }
        }

        [Fact]
        public void BadXmlIsReportedAndNothingLoadedGivesNoXml()
        {
            using (XMLGridControl grid = new XMLGridControl())
            {
                Assert.Equal("", grid.getXML());
                Assert.Equal(-1, grid.setXML("<List><Row>"));
                Assert.Contains("Failed to load XML data.", Helpers.Find<StatusStrip>(grid).Items[0].Text);
            }
        }
    }
}
