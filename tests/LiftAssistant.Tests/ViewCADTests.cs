/*
 * Writes a rectangle to a DXF file with WriteDxfSec and checks the polyline it produced. It then
 * opens that file in the ViewCAD window, expecting a loaded model and no message box, and opens an
 * empty path, expecting exactly one missing-file message.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using 吊装助理;

namespace LiftAssistant.Tests
{
    public class ViewCADTests
    {
        [Fact]
        public void ViewerOpensTheSectionDrawingAndReportsAMissingFile()
        {
            Data.Fresh();
            var sec = new WriteDxfSec();
            sec.DrawRect(0, 0, 300, 120);
            string dxf = File.ReadAllText(sec.dxfpath);
            Assert.Contains("LWPOLYLINE", dxf);
            // Checks for one vertex with group code 10 = 60 and group code 20 = −150, allowing
            // trailing zeros and either line ending.
            Assert.Matches(@"\n *10\r?\n60(\.0+)?\r?\n *20\r?\n-150(\.0+)?\r?\n", dxf);

            var v = new ViewCAD();
            v.Show();
            Assert.Empty(Ui.CloseBoxes(() => v.OpenCadFile(sec.dxfpath)));
            Assert.NotNull(Ui.Field<object>(Ui.Field<CadViewControl>(v, "cadViewControl1"), "model"));
            Assert.Equal(new[] { "文件丢失，请检查相关文件" }, Ui.CloseBoxes(() => v.OpenCadFile("")));
            v.Close();
        }
    }
}
