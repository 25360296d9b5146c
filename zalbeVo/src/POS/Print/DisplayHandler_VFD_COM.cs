/*
 * Builds byte frames for a two-line, 20-column serial customer display and hands them to the base
 * class's byte-level WriteData. Each frame is the head command, the first line as ASCII, the line
 * command, then the second line. The frame depends on m_currCmd, which the base class holds;
 * ChangeCommandType only defers to the base. Clearing the screen centres one text line. Price,
 * total, payment and change show two labelled values. Any other command writes nothing and returns
 * false.
 */
namespace zalbeVo.POS.Print
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class DisplayHandler_VFD_COM : DisplayHandler
    {
        protected int m_nTotalColumn;
        private byte[] m_headCommand;
        private byte[] m_lineCommand;

        public DisplayHandler_VFD_COM(CommType ctType, string strCom)
            : base(ctType, strCom)
        {
            // Two lines of 20 columns: form feed clears and homes, CR LF moves to the second line.
            m_nTotalColumn = 20;
            m_headCommand = new byte[] { 0x0c };
            m_lineCommand = new byte[] { 0x0d, 0x0a };
        }

        protected override bool WriteData(params object[] args)
        {
            byte[] array = null;
            string line1 = "";
            string line2 = "";
            int destinationIndex = 0;

            switch (m_currCmd)
            {
                case DisplayCommand.清屏:
                    {
                        // This buffer is fixed at 40 bytes. Bytes not filled by the head command,
                        // the centred text and CR LF stay zero and are sent as well.
                        array = new byte[m_nTotalColumn * 2];
                        line1 = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196888);
                        // Pads to (20 - length) / 2 + length, so the text is centred. For example,
                        // 8 characters pad to a width of 14, which gives 6 leading spaces.
                        line1 = line1.PadLeft((m_nTotalColumn - line1.Length) / 2 + line1.Length);
                        Array.Copy(m_headCommand, array, m_headCommand.Length);
                        destinationIndex += m_headCommand.Length;
                        Encoding.ASCII.GetBytes(line1).CopyTo(array, destinationIndex);
                        destinationIndex += line1.Length;
                        Array.Copy(m_lineCommand, 0, array, destinationIndex, m_lineCommand.Length);
                        break;
                    }
                case DisplayCommand.单价:
                case DisplayCommand.总计:
                case DisplayCommand.收款:
                case DisplayCommand.找零:
                    {
                        // args[0] and args[1] must be boxed doubles. Any other boxed type makes
                        // the unbox throw InvalidCastException.
                        double value1 = (double)args[0];
                        string value1Text = value1.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534));
                        double value2 = (double)args[1];
                        string value2Text = value2.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18534));

                        // Payment and change share one pair of labels, and unit price and total
                        // share the other.
                        if (m_currCmd == DisplayCommand.收款 || m_currCmd == DisplayCommand.找零)
                        {
                            line1 = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196938);
                            line2 = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196956);
                        }
                        else
                        {
                            line1 = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196906);
                            line2 = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(196922);
                        }

                        // Each value is right-aligned so that label plus value fills 20 columns.
                        // PadLeft never truncates, so a longer value makes the line longer. A
                        // label over 20 characters gives a negative width, which PadLeft rejects
                        // with an exception.
                        line1 = line1 + value1Text.PadLeft(m_nTotalColumn - line1.Length);
                        line2 = line2 + value2Text.PadLeft(m_nTotalColumn - line2.Length);

                        // Encoding.ASCII turns any non-ASCII character into '?'.
                        byte[] bytes1 = Encoding.ASCII.GetBytes(line1);
                        byte[] bytes2 = Encoding.ASCII.GetBytes(line2);

                        // Sized exactly from the parts. For two full 20-character lines this is 1
                        // + 20 + 2 + 20 = 43 bytes.
                        array = new byte[m_headCommand.Length + bytes1.Length + m_lineCommand.Length + bytes2.Length];
                        Array.Copy(m_headCommand, array, m_headCommand.Length);
                        destinationIndex += m_headCommand.Length;
                        Array.Copy(bytes1, 0, array, destinationIndex, bytes1.Length);
                        destinationIndex += bytes1.Length;
                        Array.Copy(m_lineCommand, 0, array, destinationIndex, m_lineCommand.Length);
                        destinationIndex += m_lineCommand.Length;
                        Array.Copy(bytes2, 0, array, destinationIndex, bytes2.Length);
                        break;
                    }
                default:
                    return false;
            }

            // Echoes the frame to the console, then passes the finished byte array on to be
            // written.
            Console.WriteLine(Encoding.ASCII.GetString(array));
            return WriteData(array);
        }

        protected override bool ChangeCommandType(DisplayCommand dcType)
        {
            return base.ChangeCommandType(dcType);
        }
    }
}
