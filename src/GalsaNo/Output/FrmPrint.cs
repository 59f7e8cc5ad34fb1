/*
 * Prints a flow diagram given as JSON. The constructor renders the diagram once into an image,
 * builds the right-hand panel and wires its events, and the Load event lays out an A4 page in the
 * PrintView. Every change of orientation, fit or zoom then runs through LoadPage or ShowRate,
 * which reload the view's margins and show the current scale. CreatePrintDocument reads the same
 * rate and margins to place the image on the printed page.
 */
namespace GalsaNo.Output
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using EvraroFlow;
    using EvraroFlow.Map.Core;
    using EvraroFlow.Map.Theme;
    using GalsaNo.Flow;

    /// <summary>
    /// 打印流程图: the diagram (a saved definition) on an A4 page in PrintView, fitted or zoomed, the part to print
    /// chosen by dragging it; printed on the chosen printer.
    /// </summary>
    public class FrmPrint : Form
    {
        private PrintView printView = new PrintView();
        private ComboBox cbPrinter = new ComboBox();
        private RadioButton rbPortrait = new RadioButton();
        private RadioButton rbLandscape = new RadioButton();
        private CheckBox ckFit = new CheckBox();
        private NumericUpDown numZoom = new NumericUpDown();
        private Label lblRate = new Label();
        private Button btnPrint = new Button();
        private Button btnClose = new Button();
        private Image image = null;

        public FrmPrint(string json)
        {
            this.Text = "打印";
            this.ClientSize = new Size(760, 560);
            this.StartPosition = FormStartPosition.CenterParent;
            // The image must exist before the controls are set up, because the orientation chosen
            // below depends on its size.
            this.image = DrawFlow(json);

            Panel panelRight = new Panel();
            panelRight.Dock = DockStyle.Right;
            panelRight.Width = 200;
            AddRow(panelRight, new Label { Text = "打印机" }, 10);
            cbPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPrinter.Items.AddRange(LocalPrinter.GetLocalPrinters().ToArray());
            cbPrinter.SelectedIndex = 0;
            AddRow(panelRight, cbPrinter, 34);
            rbPortrait.Text = "纵向";
            rbLandscape.Text = "横向";
            // A diagram wider than it is tall starts in landscape, for example a 400×250 image; a
            // square one starts in portrait.
            rbLandscape.Checked = image.Width > image.Height;
            rbPortrait.Checked = !rbLandscape.Checked;
            AddRow(panelRight, rbPortrait, 70);
            AddRow(panelRight, rbLandscape, 94);
            ckFit.Text = "适合页面";
            ckFit.Checked = true;
            AddRow(panelRight, ckFit, 130);
            numZoom.Minimum = 10;
            numZoom.Maximum = 400;
            numZoom.Value = 100;
            AddRow(panelRight, numZoom, 154);
            AddRow(panelRight, lblRate, 190);
            lblRate.Height = 60;
            btnPrint.Text = "打印";
            AddRow(panelRight, btnPrint, 260);
            btnClose.Text = "关闭";
            AddRow(panelRight, btnClose, 294);

            printView.Dock = DockStyle.Fill;
            this.Controls.Add(printView);
            this.Controls.Add(panelRight);

            // Only this radio button is wired. Both buttons sit in the same panel, so switching
            // either one changes this one's Checked and fires the event.
            rbLandscape.CheckedChanged += delegate { LoadPage(); };
            ckFit.CheckedChanged += delegate { printView.ViewFitable = ckFit.Checked; ShowRate(); };
            // The 10–400 spinner becomes a zoom factor of 0.1–4; for example, 150 gives 1.5.
            numZoom.ValueChanged += delegate { printView.ViewZoom = (float)numZoom.Value / 100; ShowRate(); };
            printView.SelectRectChange += delegate { ShowRate(); };
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnClose.Click += delegate { this.Close(); };
            this.Load += delegate { LoadPage(); };
        }

        private static void AddRow(Panel panel, Control control, int top)
        {
            control.Location = new Point(10, top);
            control.Width = 180;
            panel.Controls.Add(control);
        }

        /// <summary>
        /// 流程图的图片: one pixel of the diagram is one millimetre of the page at rate 1.
        /// </summary>
        private static Image DrawFlow(string json)
        {
            List<ElementBase> elements = new List<ElementBase>();
            List<LinkerBase> linkers = new List<LinkerBase>();
            FlowTheme theme = null;
            FlowData data = null;
            string backColor = "";
            InputFlowElement input = new InputFlowElement();
            input.InputElement(json, elements, linkers, ref theme, ref data, ref backColor);
            List<ShapeBase> shapes = new List<ShapeBase>();
            shapes.AddRange(elements);
            shapes.AddRange(linkers);
            using (MindDocView view = new MindDocView())
            {
                view.LoadFlowDoc(shapes, data);
                view.SetMapTheme(theme, false, false);
                if (backColor != "")
                    view.MapStyle.BackColor = input.GetHtmlColor(backColor);
                RectangleF bound = view.GetShapesBound(shapes);
                // The image spans from the origin to the shapes' far edge plus 20 pixels. A bound
                // ending at (350.6, 200.2) gives 370×220.
                return view.GetThumbnail((int)Math.Max(bound.Right, 1) + 20, (int)Math.Max(bound.Bottom, 1) + 20);
            }
        }

        /// <summary>
        /// A4 纵向或横向
        /// </summary>
        private void LoadPage()
        {
            bool landscape = rbLandscape.Checked;
            // ViewWidth and ViewHeight take A4 as text, 21 by 29.7, while ViewRect takes 210 by
            // 297; both are swapped for landscape.
            printView.ViewWidth = landscape ? "29.7" : "21";
            printView.ViewHeight = landscape ? "21" : "29.7";
            printView.ViewRect = landscape ? new Rectangle(0, 0, 297, 210) : new Rectangle(0, 0, 210, 297);
            printView.ThumbnailImage = image;
            printView.ViewFitable = ckFit.Checked;
            ShowRate();
        }

        private void ShowRate()
        {
            numZoom.Enabled = !ckFit.Checked;
            // Margins are reloaded before they are read, so the label follows the latest fit, zoom
            // or dragged selection.
            printView.LoadPrintMargin();
            // A rate of 0.853 shows as 比例 85%.
            lblRate.Text = "比例 " + Math.Round(printView.GetPrintRate() * 100) + "%\n边距 "
                + printView.PrintLeftMargin + ", " + printView.PrintTopMargin + " 毫米";
        }

        /// <summary>
        /// 打印选中的部分: the image at the print rate, moved by the margins, on the page in millimetres.
        /// </summary>
        public PrintDocument CreatePrintDocument()
        {
            printView.LoadPrintMargin();
            float rate = printView.GetPrintRate();
            // These are page millimetres, since one pixel is one millimetre at rate 1; a 370×220
            // image at rate 0.5 gives 185×110.
            float width = image.Width * rate, height = image.Height * rate;
            // as in the preview: a picture that fits on the page is centred on it, a larger one is where it was dragged
            bool fits = width <= printView.ViewRect.Width && height <= printView.ViewRect.Height;
            // On a portrait page, 185×110 fits inside 210×297, so it is placed at (12.5, 93.5).
            float left = fits ? (printView.ViewRect.Width - width) / 2 : printView.PrintLeftMargin;
            float top = fits ? (printView.ViewRect.Height - height) / 2 : printView.PrintTopMargin;
            PrintDocument document = new PrintDocument();
            document.DocumentName = this.Text;
            document.PrinterSettings.PrinterName = cbPrinter.SelectedItem as string;
            document.DefaultPageSettings.Landscape = rbLandscape.Checked;
            // The handler keeps the values computed above, so later changes on the form do not
            // affect this document. HasMorePages stays false, so exactly one page is printed.
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                e.Graphics.DrawImage(image, left, top, width, height);
            };
            return document;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                CreatePrintDocument().Print();
                // The form closes only after Print returns without an exception; on failure it
                // stays open and shows the message.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败：" + ex.Message, "提示");
            }
        }
    }
}
