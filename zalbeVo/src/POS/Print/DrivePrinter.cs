/*
 * Prints one block of text to a printer, either straight away or through a preview window, in blue
 * Arial. The constructor takes the font size from the bill settings, wires the page handler to the
 * print document and attaches the document to the preview dialog. It also sets the printer name
 * unless the default-printer constant was passed. Print then either shows the preview or prints at
 * once. PrintPos is the direct path, while PrintPosTest builds test ticket text, overrides the
 * font size and opens the preview.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using zalbeVo.Data;

namespace zalbeVo.POS.Print
{
	public class DrivePrinter
	{
		private System.Windows.Forms.PrintPreviewDialog m_previewDialog;
		private System.Drawing.Printing.PrintDocument m_printDocument;
		private System.Drawing.Brush m_brush; 
		private System.Drawing.Font m_font;
		private System.Drawing.RectangleF m_rect; 
		private System.Drawing.StringFormat m_stringFormat;
		private string m_textToPrint;
		/// <summary>
		/// The setter replaces the whole font with a new Arial of the given size. It must run
		/// before Print for the page handler to draw with that size, which is why PrintPosTest sets
		/// it before printing.
		/// </summary>
		public float FontSize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m_font.Size;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				m_font = new System.Drawing.Font(
					"Arial",
					value);
			}
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DrivePrinter(string strTextToPrint, string strPrinterName)
		{
			// The configured bill font size is cast to float because the Font constructor takes a
			// float size.
			m_font = new Font("Arial", (float)SysCfg.m_dcBill_FontSize);
			m_previewDialog = new PrintPreviewDialog();
			m_printDocument = new System.Drawing.Printing.PrintDocument();
			// Both printing paths, the direct call and the preview toolbar, go through this
			// handler to draw the page.
			m_printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocument_PrintPage);
			m_textToPrint = strTextToPrint;
			m_previewDialog.Document = m_printDocument;
			// A zoom of 1 shows the preview at its actual size.
			m_previewDialog.PrintPreviewControl.Zoom = 1;
			// Mono's preview prints nothing from its print button (its ToolBar button tagged 0) and leaves its preview
			// controller on the document: the document is printed here with the standard one.
			foreach (Control c in m_previewDialog.Controls)
				if (c is ToolBar) ((ToolBar)c).ButtonClick += (s, e) => { if (0.Equals(e.Button.Tag)) { m_printDocument.PrintController = new System.Drawing.Printing.StandardPrintController(); m_printDocument.Print(); } };
			m_rect = new RectangleF(0, 0, 280, 20); 
			m_stringFormat = new StringFormat();
			m_brush = Brushes.Blue;
			// When the default-printer constant is passed, the printer name is left alone, so
			// PrintDocument keeps the system default printer.
			if (strPrinterName != ZalneNex.Print.PublicFunc.DEFAULT_PRINTER_NAME)
				m_printDocument.DefaultPageSettings.PrinterSettings.PrinterName = strPrinterName; 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Print(bool bPreview)
		{
			if (bPreview)
			{
				// ShowDialog blocks until the preview closes. Printing from inside the preview
				// goes through the toolbar handler wired in the constructor.
				m_previewDialog.ShowDialog();
				// show preview
				return;
			}
			m_printDocument.Print();  // no preview
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Logs the calling method and the text to the console before drawing it.
			ZalneNex.PublicFunc.ShowConsole(MethodBase.GetCurrentMethod(), new string[] { m_textToPrint });
			// Draws the whole text from the page's top-left corner. Line breaks inside the text
			// start new lines.
			e.Graphics.DrawString(
				m_textToPrint, m_font,
				m_brush, 0, 0); 
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void PrintPos(string strText, string strPrinterName)
		{
			// A throwaway printer for one ticket, printed without preview.
			DrivePrinter doc = new DrivePrinter(strText, strPrinterName);
			doc.Print(false);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void PrintPosTest(string strHeader, string strFooter, float fontSize, string strPrinterName)
		{
			// The test text comes from the header and footer. The caller's font size then replaces
			// the configured one before the preview opens.
			string strText = TicketBuilderSale.GetTicketPOSTest(strHeader, strFooter);
            DrivePrinter doc = new DrivePrinter(strText, strPrinterName);
			doc.FontSize = fontSize;
			doc.Print(true);
		}
	}
}
