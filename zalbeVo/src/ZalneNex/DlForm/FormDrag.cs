/*
 * Lets a form be dragged by holding the left button on it. A Dragger per form records where inside
 * the form the press happened, then moves the form so that this point follows the cursor, adding
 * ptOffset to every position. The Dragger stays alive through the handlers it subscribes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.DlForm
{
    /// <summary>
    /// 让无边框窗体可以用鼠标左键拖动（窗体的 MouseDown/MouseMove）。
    /// </summary>
    public static class FormDrag
    {
        public static void AddForm(Form form, Point ptOffset)
        {
            new Dragger(form, ptOffset);
        }

        private class Dragger
        {
            private readonly Form m_form;
            private Point m_ptOffset;
            private Point m_ptGrip;

            public Dragger(Form form, Point ptOffset)
            {
                m_form = form;
                m_ptOffset = ptOffset;
                form.MouseDown += new MouseEventHandler(OnMouseDown);
                form.MouseMove += new MouseEventHandler(OnMouseMove);
            }

            private void OnMouseDown(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Screen coordinates, so events re-raised from child controls work the same.
                    Point pt = Control.MousePosition;
                    m_ptGrip = new Point(pt.X - m_form.Left, pt.Y - m_form.Top);
                }
            }

            private void OnMouseMove(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Point pt = Control.MousePosition;
                    // For example, a press at screen (500, 300) with the form at (400, 250) gives
                    // a grip of (100, 50); moving to (520, 310) with offset (0, 0) puts the form
                    // at (420, 260).
                    m_form.Location = new Point(pt.X - m_ptGrip.X + m_ptOffset.X, pt.Y - m_ptGrip.Y + m_ptOffset.Y);
                }
            }
        }
    }
}
