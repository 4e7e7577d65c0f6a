/*
 * Draws one bitmap onto another in one of four layouts through a Graphics created on the target
 * and disposed by the using block. The target is not cleared first, so any area the picture does
 * not cover keeps its previous pixels. A mode value outside the four cases draws nothing.
 */
using System;
using System.Drawing;

namespace DorveTia
{
    /// <summary>
    /// 皮肤图片的填充方式
    /// </summary>
    public class pictrueMode
    {
        public enum FillMode
        {
            Title,  //平铺，保持原大小
            Center, //居中，保持原大小
            Struk,  //拉伸，铺满整个区域
            Zoom    //缩放，保持比例并居中
        }

        /// <summary>
        /// 按指定方式把source画到target上
        /// </summary>
        public void Image_FillRect(Bitmap source, Bitmap target, FillMode mode)
        {
            using (Graphics g = Graphics.FromImage(target))
            {
                switch (mode)
                {
                    case FillMode.Title:
                        // Tiles start at the origin and step by the picture's size, and the last
                        // row and column are clipped at the edge. A 10x5 picture on a 40x40 target
                        // gives 4 columns by 8 rows.
                        for (int x = 0; x < target.Width; x += source.Width)
                        {
                            for (int y = 0; y < target.Height; y += source.Height)
                            {
                                g.DrawImage(source, x, y, source.Width, source.Height);
                            }
                        }
                        break;
                    case FillMode.Center:
                        // Integer division centres the picture. A picture larger than the target
                        // gets a negative offset and is cropped equally on both sides.
                        g.DrawImage(source, (target.Width - source.Width) / 2, (target.Height - source.Height) / 2, source.Width, source.Height);
                        break;
                    case FillMode.Struk:
                        g.DrawImage(source, 0, 0, target.Width, target.Height);
                        break;
                    case FillMode.Zoom:
                        // The smaller of the two ratios keeps the whole picture inside the target.
                        // For 10x5 on 40x40 the scale is min(4, 8) = 4, giving 40x20 drawn at (0,
                        // 10).
                        double scale = Math.Min((double)target.Width / source.Width, (double)target.Height / source.Height);
                        int width = (int)(source.Width * scale);
                        int height = (int)(source.Height * scale);
                        g.DrawImage(source, (target.Width - width) / 2, (target.Height - height) / 2, width, height);
                        break;
                }
            }
        }
    }
}
