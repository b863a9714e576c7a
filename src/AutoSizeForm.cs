/*
 * Records each nested control's bounds and font size together with the container's client size,
 * then rescales every recorded control from those originals by the ratio of the current client
 * size to the recorded one. controllInitializeSize must run first; until then controlAutoSize
 * finds nothing to scale and returns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DeskBind
{
    /// <summary>
    /// 窗体自适应:记录控件初始位置,大小,字体,窗体改变大小时按比例缩放
    /// </summary>
    public class AutoSizeForm
    {
        private struct controlRect
        {
            public Rectangle bounds;
            public float fontSize;
        }

        private Size formSize;
        private Dictionary<Control, controlRect> oldCtrl = new Dictionary<Control, controlRect>();

        public void controllInitializeSize(Control mForm)
        {
            formSize = mForm.ClientSize;
            oldCtrl.Clear();
            AddControl(mForm);
        }

        /// <summary>
        /// Recurses into any child that has controls of its own, so labels inside panels are
        /// recorded too; the container itself is not recorded.
        /// </summary>
        private void AddControl(Control ctl)
        {
            foreach (Control c in ctl.Controls)
            {
                controlRect cR;
                cR.bounds = c.Bounds;
                cR.fontSize = c.Font.Size;
                oldCtrl[c] = cR;
                if (c.Controls.Count > 0)
                {
                    AddControl(c);
                }
            }
        }

        public void controlAutoSize(Control mForm)
        {
            // Any zero size returns early, which avoids a division by zero.
            if (oldCtrl.Count == 0 || formSize.Width == 0 || formSize.Height == 0 || mForm.ClientSize.Width == 0 || mForm.ClientSize.Height == 0)
            {
                return;
            }
            float wScale = (float)mForm.ClientSize.Width / formSize.Width;
            float hScale = (float)mForm.ClientSize.Height / formSize.Height;
            foreach (KeyValuePair<Control, controlRect> pair in oldCtrl)
            {
                Rectangle r = pair.Value.bounds;
                // Always scaling from the stored bounds keeps repeated resizes from compounding
                // rounding. For example, a width going from 1008 to 2016 gives wScale 2, which
                // moves a Left of 358 to 716.
                pair.Key.Bounds = new Rectangle((int)(r.Left * wScale), (int)(r.Top * hScale), (int)(r.Width * wScale), (int)(r.Height * hScale));
                // The font uses the smaller ratio so that text fits in both directions.
                pair.Key.Font = new Font(pair.Key.Font.FontFamily, pair.Value.fontSize * System.Math.Min(wScale, hScale), pair.Key.Font.Style);
            }
        }
    }
}
