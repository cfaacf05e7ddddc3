/*
 * Draws dial gauges on WinForms PictureBox controls. Each method sets a dial face, clamps a
 * reading into the scale, turns it into a GDI+ angle, and draws a red needle on a transparent
 * layer; two of the methods also draw an arc. The layer is drawn over the face into a new bitmap,
 * which becomes the control's BackgroundImage and is disposed at the start of the next call. GDI+
 * angles run clockwise in degrees from the positive x-axis with y pointing down, so 270 is
 * straight up.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DC100MR
{
    /// <summary>
    /// Stateless holder of static routines; each call reads and writes only the PictureBox it is
    /// given.
    /// </summary>
    class drawPin
    {
        /// <summary>
        /// Semicircular gauge centred at (87, 97) with a 74-pixel needle; readings map linearly
        /// from 180 degrees (left) over the top to 360 (right). For min 0, max 100 and reading 50,
        /// the angle is 50 * 180 / 100 + 180 = 270, which points the needle straight up.
        /// </summary>
        public static void DrawPin(PictureBox pictureBox, ImageList imageList,
                                     int Dsdatamax, int Dsdatamin, int Dsdata, int Index)
        {
            //创建Images
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            // The previous composite is captured before the new face is assigned and disposed only
            // afterwards, so the control never holds a disposed image.
            pictureBox.BackgroundImage = imageList.Images[Index];
            oldImage?.Dispose();
            float ang, ox, oy;
            float cx = 87;
            float cy = 97;
            // Readings of 20000 or more become 0, which draws at the scale start whenever min is 0
            // or more. The reading is then forced into [min, max].
            if (Dsdata >= 20000) Dsdata = 0;
            if (Dsdata > Dsdatamax) Dsdata = Dsdatamax;
            if (Dsdata < Dsdatamin) Dsdata = Dsdatamin;
            float stemp = Dsdata - Dsdatamin;
            ang = 180;
            ox = (float)(74 * Math.Cos(ang / 360 * 6.28));
            oy = (float)(74 * Math.Sin(ang / 360 * 6.28));//弧度转换
            float baseangle = 180;
            float angle;
            // A zero or negative range leaves the needle at 180 degrees instead of dividing by
            // zero.
            if (Dsdatamax > Dsdatamin) angle = stemp * 180 / (Dsdatamax - Dsdatamin) + 180;
            else angle = 180;
            Pen p = new Pen(System.Drawing.Color.Red, 4);
            ang = angle;
            // The tail point is 6 / 8 = 0.75 pixel back from the centre, opposite the needle, so
            // the line effectively starts at the hub. The constant 6.28 approximates 2π in the
            // degree-to-radian step.
            ox = (float)(6 * Math.Cos(ang / 360 * 6.28));
            ox = -ox / 8;
            oy = (float)(6 * Math.Sin(ang / 360 * 6.28));
            oy = -oy / 8;
            Point pLeft = new Point((int)(ox + cx), (int)(oy + cy));
            ox = (float)(74 * Math.Cos(ang / 360 * 6.28));
            oy = (float)(74 * Math.Sin(ang / 360 * 6.28));
            Point pright = new Point((int)(ox + cx), (int)(oy + cy));
            Bitmap imgmain = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap bitmap = (Bitmap)pictureBox.BackgroundImage;
            Bitmap imgback = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Graphics g = Graphics.FromImage(imgmain);
            Graphics g3 = Graphics.FromImage(imgback);
            Point ptt = new Point(pictureBox.Width / 3 + 24, pictureBox.Height / 5 * 4 - 4);
            g.SmoothingMode = SmoothingMode.HighQuality;
            // The arc's box (14, 24, 146 square) centres on (87, 97) with radius 73, matching the
            // needle. Adding 1 to the sweep keeps a one-degree mark visible at the minimum
            // reading.
            g.DrawArc(p, 14, 24, 146, 146, baseangle, angle - baseangle + 1);
            g.DrawLine(p, pLeft, pright);
            g.FillEllipse(Brushes.Red, pictureBox.Width / 3 + 23, pictureBox.Height / 5 * 4 - 5, 12, 12);
            g3.DrawImage(bitmap, 0, 0);
            g3.DrawImage(imgmain, 0, 0);
            pictureBox.BackgroundImage = imgback;
            pictureBox.Refresh();
            using (Graphics g2 = pictureBox.CreateGraphics()) g2.DrawImage(imgback, 0, 0);
            g.Dispose();
            g3.Dispose();
            p.Dispose();
            imgmain.Dispose();
            bitmap.Dispose();   //表盘副本已被合成图替换
        }

        /// <summary>
        /// Gauge centred at (99, 106) whose needle sweeps 145 degrees, from 198 to 343, with no
        /// arc. For min 0, max 10 and reading 5, the angle is 5 * 145 / 10 + 198 = 270.5, about
        /// straight up. The needle runs from radius 6 to radius 90 in the same direction, and the
        /// 12-pixel hub covers its first 6 pixels.
        /// </summary>
        public static void DrawPin_sensor(PictureBox pictureBox, ImageList imageList,
                                     int Dsdatamax, int Dsdatamin, int Dsdata, int Index)
        {
            //创建Images
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            pictureBox.BackgroundImage = imageList.Images[Index];
            oldImage?.Dispose();
            float ang, ox, oy;
            float cx = 99;
            float cy = 106;
            if (Dsdata >= 20000) Dsdata = 0;
            if (Dsdata > Dsdatamax) Dsdata = Dsdatamax;
            if (Dsdata < Dsdatamin) Dsdata = Dsdatamin;
            float stemp = Dsdata - Dsdatamin;
            float angle = stemp;
            angle *= 145;//设定指针最大角度145度
            if (Dsdatamax > Dsdatamin) angle /= (Dsdatamax - Dsdatamin);   //量程为空时指针停在起点
           
             angle += 198;//指针旋转范围198度至343度
            Pen penSmall = new Pen(System.Drawing.Color.Red, 4);
            ang = angle;
            ox = (float)(6 * Math.Cos(ang / 360 * 6.28));
            oy = (float)(6 * Math.Sin(ang / 360 * 6.28));
            Point pLeftSmall = new Point((int)(ox + cx), (int)(oy + cy));
            ox = (float)(90 * Math.Cos(ang / 360 * 6.28));
            oy = (float)(90 * Math.Sin(ang / 360 * 6.28));//弧度转换
            Point pRightSmall = new Point((int)(ox + cx), (int)(oy + cy));
            Bitmap imgmain = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap bitmap = (Bitmap)pictureBox.BackgroundImage;
            Bitmap imgback = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Graphics g = Graphics.FromImage(imgmain);
            Graphics g3 = Graphics.FromImage(imgback);
            Point ptt = new Point(pictureBox.Width / 3 + 24, pictureBox.Height / 5 * 4 - 4);
            g.SmoothingMode = SmoothingMode.HighQuality;  //反走样模式
            g.DrawLine(penSmall, pLeftSmall, pRightSmall);
            g.FillEllipse(Brushes.Red, cx - 6, cy - 6, 12, 12);
            g3.DrawImage(bitmap, 0, 0);
            g3.DrawImage(imgmain, 0, 0);
            pictureBox.BackgroundImage = imgback;
            pictureBox.Refresh();
            using (Graphics g2 = pictureBox.CreateGraphics()) g2.DrawImage(imgback, 0, 0);
            g.Dispose();
            g3.Dispose();
            penSmall.Dispose();
            imgmain.Dispose();
            bitmap.Dispose();   //表盘副本已被合成图替换
        }

        /// <summary>
        /// Speed gauge centred at (150, 150). The face and full-scale value come from speed_full,
        /// and the scale minimum is always 0.
        /// </summary>
        public static void DrawPin_RMP(PictureBox pictureBox, int Dsdata, int speed_full)
        {
            float ang, ox, oy;
            float cx, cy;
            int halfdatamax, halfdatamin;
            int stemp, lowBnd;
            double i;

            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            // Rated speed picks the face and full scale: 3000 gives 4000, 1500 gives 3000, and
            // both 1000 and 750 give 1600. Any other value falls back to the 4000 face.
            switch (speed_full)
            {
                case 3000:
                    halfdatamax = 4000;
                    pictureBox.BackgroundImage = DC100MR.Properties.Resources.RMP_0_40;
                    break;
                case 1500:
                    halfdatamax = 3000;             
                    pictureBox.BackgroundImage = DC100MR.Properties.Resources.RMP_0_30;
                    break;
                case 1000:
                    halfdatamax = 1600;
                    pictureBox.BackgroundImage = DC100MR.Properties.Resources.RMP_0_16;
                    break;
                case 750:
                    halfdatamax = 1600;
                    pictureBox.BackgroundImage = DC100MR.Properties.Resources.RMP_0_16;
                    break;
                default:
                    halfdatamax = 4000;
                    pictureBox.BackgroundImage = DC100MR.Properties.Resources.RMP_0_40;
                    break;
            }
            oldImage?.Dispose();

            cx = 150;
            cy = 150;
            halfdatamin = 0;

            if (Dsdata >= 20000) Dsdata = 0;
            if (Dsdata > halfdatamax) Dsdata = halfdatamax;
            if (Dsdata < halfdatamin) Dsdata = halfdatamin;
            stemp = Dsdata - halfdatamin;

            int smallr = 137;           //红色指针
            ang = 145;
            int bigangle = 145;           //大弧线起点145度

            // Integer arithmetic maps the range 0 to max onto 145 to 395 degrees, a 250-degree
            // sweep. With speed_full 1500 and a reading of 1500, the result is 1500 * 250 / 3000 +
            // 145 = 270, straight up. The product is at most 4000 * 250 = 1,000,000, so it fits in
            // an int.
            if (halfdatamax > halfdatamin) lowBnd = stemp * 250 / (halfdatamax - halfdatamin) + 145;
            else lowBnd = 145;

            for (i = bigangle; i < lowBnd; i += 0.5)
            {
                ang = (float)i;
                ox = (float)(smallr * Math.Cos(lowBnd / 360 * 6.284));
                oy = (float)(smallr * Math.Sin(lowBnd / 360 * 6.284));       
            }

            Pen penSmall = new Pen(System.Drawing.Color.Red, 4);
            Pen penSmallbg = new Pen(System.Drawing.Color.Lime, 9);
            // The tail sits 10 / 8 = 1.25 pixels behind the centre. The tip reaches radius 140,
            // three pixels beyond the green arc's radius of 137.
            ang = lowBnd;
            ox = (float)(10 * Math.Cos(ang / 360 * 6.283));
            ox = -ox / 8;
            oy = (float)(10 * Math.Sin(ang / 360 * 6.283));
            oy = -oy / 8;
            Point pLeftSmall = new Point((int)(ox + cx), (int)(oy + cy));
            ox = (float)((smallr + 3) * Math.Cos(ang / 360 * 6.284));
            oy = (float)((smallr + 3) * Math.Sin(ang / 360 * 6.284));
            Point pRightSmall = new Point((int)(ox + cx), (int)(oy + cy));
            Bitmap imgmain = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap bitmap = (Bitmap)pictureBox.BackgroundImage;
            Bitmap imgback = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Graphics g = Graphics.FromImage(imgmain);
            Graphics g3 = Graphics.FromImage(imgback);
            // The green arc's box (12, 12, 274 square) centres on (149, 149) with radius 137. Its
            // sweep gains 1 degree only when the reading is above 0, so a zero reading draws no
            // arc.
            g.SmoothingMode = SmoothingMode.HighQuality;  //反走样模式
            //在同样的大小外边画一个整个的绿色小弧度，就会显示出里面内容的大小
            if(Dsdata>0)
            g.DrawArc(penSmallbg, 12, 12, 274, 274, bigangle, lowBnd - bigangle+1);            
            else
                g.DrawArc(penSmallbg, 12, 12, 274, 274, bigangle, lowBnd - bigangle);
            g.DrawLine(penSmall, pLeftSmall, pRightSmall);
            g.FillEllipse(Brushes.Red, pictureBox.Width / 2 - 10, pictureBox.Height / 3 * 2 - 20, 20, 20);
            g3.DrawImage(bitmap, 0, 0);
            g3.DrawImage(imgmain, 0, 0);
            pictureBox.BackgroundImage = imgback;
            pictureBox.Refresh();
            using (Graphics g2 = pictureBox.CreateGraphics()) g2.DrawImage(imgback, 0, 0);
            g.Dispose();
            g3.Dispose();
            penSmall.Dispose();
            penSmallbg.Dispose();
            imgmain.Dispose();
            bitmap.Dispose();   //表盘副本已被合成图替换
        }
    }
}
