/*
 * Sends POS sales, settlement and OUT tickets to a printer. Each public static entry point checks
 * CanPrint, creates a handler bound to the configured printer name, and calls a private Impl
 * method. That method builds ticket text and sends it through DrivePrinter, then appends extra
 * line feeds. A nonzero SysCfg.m_nBillType routes POS printing and previews to BillPrinter
 * instead.
 */
using System.Drawing.Printing;
using System.Drawing.Imaging;

using zalbeVo.Data;
using ZalneNex;
using ZalneNex.Dev;

namespace zalbeVo.POS.Print
{
	public partial class PrinterHandler
	{
		string _strPrinterName="";  // Printer's name, like "//127.0.0.1/Printer1"

		public PrinterHandler(string strPrinterName)
		{
			_strPrinterName=strPrinterName;
		}

		// Cut paper
		public byte[] GetCutePaper()
		{
			byte[] bInitPrinter = new byte[2]	{ 0x1b, 0x69 };
			return bInitPrinter;
		}

		private void DoSendToPrinter(string strInfo)
		{
			// After the ticket is printed, the extra feed lines follow.
			DrivePrinter.PrintPos(strInfo, _strPrinterName);

			DoPrintAdditionalLine();
		}

		// Spacing lines sent after a ticket: one line feed per configured additional line.
		private byte[] GetAdditionalLineBytes()
		{
			// For example, a setting of 3 gives "\n\n\n", which is three 0x0A bytes.
			return System.Text.Encoding.ASCII.GetBytes(new string('\n', SysCfg.m_nPrintAdditionalLines));
		}

		// Print POS, IN/OUT storage, sales
		private void DoPrintPOSImpl(long nID, PosType ptType)
		{
			// Bill type 0 selects the plain text ticket. Any other value prints a BillPrinter
			// report, which skips the additional lines.
			if (SysCfg.m_nBillType==0)
			{
				string postitle=TicketBuilderSale.GetTicketPOS(nID, ptType);
				DrivePrinter.PrintPos(postitle, _strPrinterName);

				DoPrintAdditionalLine();
				return;
			}
			BillPrinter report=new BillPrinter(nID,ptType);
			report.PrintReport();
		}

		private void DoPrintAdditionalLine()
		{
			// A value of zero or below returns early. This also keeps a negative count out of new
			// string, which would throw.
			if (SysCfg.m_nPrintAdditionalLines<=0) return;

			WritePrintByte.WinApiPrintByte(GetAdditionalLineBytes());
		}

		public static bool CanPrint()
		{
			if (!SysCfg.m_bUsePrinter)
			{
                // The message appears only if informing is also enabled. Either way, printing is
                // refused.
                if(SysCfg.m_bInformWhenNotPrint)
                    ZalneNex.Dev.PublicFunc.MsgInformation("[string 4064]");
				return false;
			}

			if (!Main.Instance.CanUse()) return false;

			return true;
		}

		// Print POS, IN/OUT storage, sales
		public static void DoPrintPOS(long nID, PosType ptType)
		{
			if (!CanPrint()) return;

			PrinterHandler dph=new PrinterHandler(SysCfg.m_strPrinterName);    
			dph.DoPrintPOSImpl(nID,ptType);
		}

		// Print test
		private void DoPrintTest(string strTextToTest)
		{
			// Test prints skip CanPrint, so they work even when the printer is disabled.
			DoSendToPrinter(strTextToTest);
		}

		// Print test
		public static void DoPrintTest(string strTextToTest, string strPrinterName)
		{
			PrinterHandler dph=new PrinterHandler(strPrinterName);    
			dph.DoPrintTest(strTextToTest);
		}

		// Print test
		public static void DoPrintPreview(string strHeader, string strFooter, float fontSize, string strPrinterName)
		{
			if (SysCfg.m_nBillType==0)
			{
				DrivePrinter.PrintPosTest(strHeader, strFooter, fontSize, strPrinterName);
				PrinterHandler dph=new PrinterHandler(strPrinterName);    
				dph.DoPrintAdditionalLine();
				return ;
			}

            // The bill path ignores the header, footer, font size and printer name it was given.
            new BillPrinter().EditPrintReport();
		}

		// Print settlement
		private void DoPrintSettlementImpl(long nID)
		{
			string postitle=TicketBuilderSettlement.GetTicketSettlement(nID);
			DoSendToPrinter(postitle);
		}

		// Print settlement
		public static void DoPrintSettlement(long nID)
		{
			if (!CanPrint()) return;

			PrinterHandler dph=new PrinterHandler(SysCfg.m_strPrinterName);    
			dph.DoPrintSettlementImpl(nID);
		}

		// Get settlement string
		public static string GetSettlementText(long nID)
		{
			// Returns an empty string, not settlement text, whenever CanPrint refuses.
			if (!CanPrint()) return "";

			TicketBuilderSettlement st=new TicketBuilderSettlement();
			return st.TicketSettlement(nID);
		}

		// Print OUT
		private void DoPrintOutImpl(string info)
		{
			string strResult = new TicketBuilderOut(info).BilderTickt();
			DoSendToPrinter(strResult);
		}

		// Print OUT
		public static void DoPrintOut(string strIDs)
		{
			if (!CanPrint()) return;

			PrinterHandler dph=new PrinterHandler(SysCfg.m_strPrinterName);    
			dph.DoPrintOutImpl(strIDs);
		}
	}
}
