/*
 * Shared static helpers for custom-drawn forms and message boxes. RoundedRegion builds a Region
 * from a GraphicsPath, rounding any chosen corners of a given size; it is meant to be assigned as
 * a form's clipping region. The MsgTip overloads funnel into one method that picks the buttons
 * from the icon and uses the product name as the caption.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace winStudy
{
    class GlobalVar
    {
        #region 文本窗体相关函数

        //自绘窗体用此函数控制区域，实现四角弧化
        public static Region RoundedRegion(Size rSize, int r,
            bool exclude_TopLeft, bool exclude_TopRight,
            bool exclude_BottomRight, bool exclude_BottomLeft)
        {
            // A radius of 0 or less takes the early branch and returns a plain rectangle built
            // from four zero-length lines at the corners.
            int diameter = r * 2;
            GraphicsPath path = new GraphicsPath();
            if (diameter <= 0)
            {
                path.StartFigure();
                path.AddLine(rSize.Width, 0, rSize.Width, 0);
                path.AddLine(rSize.Width, rSize.Height, rSize.Width, rSize.Height);
                path.AddLine(0, rSize.Height, 0, rSize.Height);
                path.AddLine(0, 0, 0, 0);
                path.CloseAllFigures();
                Region rectRegion = new Region(path);
                path.Dispose();
                return rectRegion;
            }

            //圆弧大小要小于控件的长或高
            if (rSize.Height < rSize.Width && diameter > rSize.Height)
            {
                // Limits the arc to the shorter side: for a 200×100 size with r=80, a diameter of
                // 160 is cut to 100. When height is not less than width, the limit is the width.
                diameter = rSize.Height;
            }
            else if (diameter > rSize.Width)
            {
                diameter = rSize.Width;
            }
            path.StartFigure();
            //右上角
            if (!exclude_TopRight)
            {
                // Arcs are sized diameter-1 so they end on the last pixel inside the size, and
                // consecutive path segments are joined by straight lines, which form the edges.
                // Angles run 270→360 for the top right, then 0→90, 90→180 and 180→270 for the
                // other corners.
                path.AddArc(rSize.Width - diameter, 0, diameter - 1, diameter - 1, 270, 90);
            }
            else
            {
                path.AddLine(rSize.Width, 0, rSize.Width, 0);

            }
            //右下角
            if (!exclude_BottomRight)
            {
                // These straight edges use r, not the possibly clamped diameter.
                path.AddLine(rSize.Width, r, rSize.Width, rSize.Height - r);
                path.AddArc(rSize.Width - diameter, rSize.Height - diameter,
                          diameter - 1, diameter - 1, 0, 90);
            }
            else
            {
                path.AddLine(rSize.Width, rSize.Height, rSize.Width, rSize.Height);
            }

            //左下角
            if (!exclude_BottomLeft)
            {
                path.AddLine(rSize.Width - r, rSize.Height, r, rSize.Height);
                path.AddArc(0, rSize.Height - diameter, diameter - 1, diameter - 1, 90, 90);
            }
            else
            {
                path.AddLine(0, rSize.Height, 0, rSize.Height);
            }
            //左上角
            if (!exclude_TopLeft)
            {
                path.AddArc(0, 0, diameter - 1, diameter - 1, 180, 90);
            }
            else
            {
                path.AddLine(0, 0, 0, 0);

            }
            // Closes the figure back to its start, which supplies the top edge.
            path.CloseAllFigures();

            Region region = new Region(path);
            path.Dispose();
            return region;
        }
        #endregion

        #region 弹出结果窗体相关函数
        //Message 对框
        public static DialogResult MsgTip(string strMsg, MessageBoxIcon type)
        {
            // Error, Warning and Information, together with their enum aliases Hand, Stop,
            // Exclamation and Asterisk, show an OK box; Question shows Yes/No. Any other icon
            // shows nothing and returns Cancel.
            string strCaption = Application.ProductName;
            switch (type)
            {
                //错误确认框
                case MessageBoxIcon.Error:
                case MessageBoxIcon.Warning:
                case MessageBoxIcon.Information:
                    return MessageBox.Show(strMsg, strCaption, MessageBoxButtons.OK, type);
                //是否确认框
                case MessageBoxIcon.Question:
                    return MessageBox.Show(strMsg, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            return DialogResult.Cancel;
        }
        /// <summary>
        /// 弹出自定义提示窗体
        /// </summary>
        /// <param name="strMsg">消息内容</param>
        public static DialogResult MsgTip(string strMsg)
        {
            return MsgTip(strMsg, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 弹出异常提示窗体
        /// </summary>
        /// <param name="ex">异常对象</param>
        public static DialogResult MsgTip(string strMsg, Exception ex)
        {
            // The exception text is appended directly, with no separator.
            strMsg += ex.ToString();
            return MsgTip(strMsg, MessageBoxIcon.Error);
        }
        public static DialogResult MsgTip(Exception ex)
        {
            // With an empty prefix, the box shows only ex.ToString() under the Error icon.
            return MsgTip("", ex);
        }
        #endregion
    }
}
