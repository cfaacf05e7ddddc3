/*
 * Draws a red needle, and on two gauges a swept arc, over a dial picture to show a value, then
 * makes the result the picture box's background. Each method clamps the value into its range and
 * turns it into an angle in degrees. It draws onto a transparent overlay, merges dial and overlay
 * into a new bitmap and paints that at once. The box keeps that composite until the next call,
 * which disposes it after swapping in a fresh dial, so any image other code puts there is disposed
 * on the next call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace DC70MR
{
    class drawPin
    {
        /// <summary>
        /// Half-circle gauge. The needle sweeps 180° from 180° (left) through 270° (up) to 360°
        /// (right), with GDI+ angles growing clockwise on a y-down screen. Example: min 0, max 100,
        /// value 50 gives 50*180/100 + 180 = 270, straight up.
        /// </summary>
        public static void DrawPin(PictureBox pictureBox, ImageList imageList, int Dsdatamax, int Dsdatamin, int Dsdata, int Index)
        {
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            // The new dial is assigned before the previous composite is disposed, so the box never
            // holds a disposed image.
            pictureBox.BackgroundImage = imageList.Images[Index];
            oldImage?.Dispose();
            float x11, y11, x22, y22;
            float x0 = 87;
            float y0 = 97;
            // Readings of 20000 or more become 0 before clamping, so with a positive minimum they
            // end at the minimum. If min exceeds max, the last check wins and the value ends at
            // min.
            if (Dsdata >= 20000) Dsdata = 0;
            if (Dsdata > Dsdatamax) Dsdata = Dsdatamax;
            if (Dsdata <= Dsdatamin) Dsdata = Dsdatamin;
            float Dsdata_bata = Dsdata - Dsdatamin;
            x11 = 180;
            x22 = ((float)(74 * Math.Cos(x11 / 360 * 6.28)));
            y22 = ((float)(74 * Math.Sin(x11 / 360 * 6.28)));
            float rotation = 180;

            float endline_point;
            // When max is not above min there is no span to divide by, so the needle rests at
            // 180°.
            if (Dsdatamax > Dsdatamin)
            {
                endline_point = ((Dsdata_bata * 180) / (Dsdatamax - Dsdatamin) + 180);
            }
            else
            {
                endline_point = 180;
            }

            Pen pen = new Pen(Color.Red, 4);
            x11 = endline_point;
            // x/360*6.28 turns degrees into radians. The inner point lies 6/8 px behind the hub,
            // opposite the needle, so after the int cast p1 is at or next to the centre (87, 97);
            // p2 is 74 px out along the angle.
            x22 = ((float)(6 * Math.Cos(x11 / 360 * 6.28)));
            x22 = -x22 / 8;
            y22 = ((float)(6 * Math.Sin(x11 / 360 * 6.28)));
            y22 = -y22 / 8;
            Point p1 = new Point((int)(x22 + x0), (int)(y22 + y0));
            x22 = ((float)(74 * Math.Cos(x11 / 360 * 6.28)));
            y22 = ((float)(74 * Math.Sin(x11 / 360 * 6.28)));
            Point p2 = new Point((int)(x22 + x0), (int)(y22 + y0));
            Bitmap dbufferBitmap = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap bmtempimg = (Bitmap)pictureBox.BackgroundImage;
            Bitmap bmimg = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Graphics dbufferGraphice = Graphics.FromImage(dbufferBitmap);
            Graphics graphice = Graphics.FromImage(bmimg);
            Point pk = new Point(pictureBox.Width / 3 + 24, pictureBox.Height / 5 * 4 - 4);
            dbufferGraphice.SmoothingMode = SmoothingMode.HighQuality;
            // The arc box (14, 24, 146, 146) is centred on (87, 97) with radius 73, one pixel
            // inside the needle tip. The sweep adds 1°, so a reading at the minimum still shows a
            // mark.
            dbufferGraphice.DrawArc(pen, 14, 24, 146, 146, rotation, endline_point - rotation + 1);
            dbufferGraphice.DrawLine(pen, p1, p2);
            // The hub spot is placed from the control's size, not from x0/y0, so it sits on the
            // needle's centre only at the control size the dial was drawn for.
            dbufferGraphice.FillEllipse(Brushes.Red, pictureBox.Width / 3 + 23, pictureBox.Height / 5 * 4 - 5, 12, 12);
            // Dial first, then overlay, so the needle lands on top. bmimg then becomes the
            // background and lives until the next call disposes it as the old image.
            graphice.DrawImage(bmtempimg, 0, 0);
            graphice.DrawImage(dbufferBitmap, 0, 0);
            pictureBox.BackgroundImage = bmimg;
            pictureBox.Refresh();
            using (Graphics g = pictureBox.CreateGraphics()) g.DrawImage(bmimg, 0, 0);
            dbufferGraphice.Dispose();
            graphice.Dispose();
            pen.Dispose();
            dbufferBitmap.Dispose();
            bmtempimg.Dispose();    //表盘副本已被合成图替换
        }

        /// <summary>
        /// Needle-only gauge centred at (99, 106), sweeping 145° from 198° to 343°. Example: min 0,
        /// max 100, value 50 gives 50*145/100 + 198 = 270.5, almost straight up; value 100 gives
        /// 343.
        /// </summary>
        public static void DrawPin_sensor(PictureBox pictureBox, ImageList imageList, int Dsdatamax, int Dsdatamin, int Dsdata, int Index)
        {
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            pictureBox.BackgroundImage = imageList.Images[Index];
            oldImage?.Dispose();
            float x11, y11, x22, y22;
            float x0 = 99;
            float y0 = 106;
            if (Dsdata >= 20000) Dsdata = 0;
            if (Dsdata > Dsdatamax) Dsdata = Dsdatamax;
            if (Dsdata <= Dsdatamin) Dsdata = Dsdatamin;

            float Dsdata_bata = Dsdata - Dsdatamin;
            x11 = Dsdata_bata;
            x11 *= 145;
            if (Dsdatamax > Dsdatamin) x11 /= (Dsdatamax - Dsdatamin);   //量程为空时指针停在起点
            x11 += 198;

            float rotation, R;
            Pen pen = new Pen(Color.Red, 4);
            // Unlike DrawPin, the inner point is 6 px out along the needle, on the rim of the 12
            // px hub drawn at (x0, y0); the tip is 90 px from the centre.
            x22 = ((float)(6 * Math.Cos(x11 / 360 * 6.28)));
            y22 = ((float)(6 * Math.Sin(x11 / 360 * 6.28)));
            Point p1 = new Point((int)(x22 + x0), (int)(y22 + y0));
            x22 = ((float)(90 * Math.Cos(x11 / 360 * 6.28)));
            y22 = ((float)(90 * Math.Sin(x11 / 360 * 6.28)));
            Point p2 = new Point((int)(x22 + x0), (int)(y22 + y0));

            Bitmap dbufferBitmap = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap bmtempimg = (Bitmap)pictureBox.BackgroundImage;
            Bitmap bmimg = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Graphics dbufferGraphice = Graphics.FromImage(dbufferBitmap);
            Graphics graphice = Graphics.FromImage(bmimg);
            Point pk = new Point(pictureBox.Width / 3 + 24, pictureBox.Height / 5 * 4 - 4);
            dbufferGraphice.SmoothingMode = SmoothingMode.HighQuality;
            dbufferGraphice.DrawLine(pen, p1, p2);
            dbufferGraphice.FillEllipse(Brushes.Red, x0 - 6, y0 - 6, 12, 12);

            graphice.DrawImage(bmtempimg, 0, 0);
            graphice.DrawImage(dbufferBitmap, 0, 0);
            pictureBox.BackgroundImage = bmimg;
            pictureBox.Refresh();
            using (Graphics g = pictureBox.CreateGraphics()) g.DrawImage(bmimg, 0, 0);
            dbufferGraphice.Dispose();
            graphice.Dispose();
            pen.Dispose();
            dbufferBitmap.Dispose();
            bmtempimg.Dispose();    //表盘副本已被合成图替换
        }

        /// <summary>
        /// Speed gauge whose full scale and dial picture follow speed_full. 3000 and any unlisted
        /// value use the 0-4000 dial, 1500 uses 0-3000, and 1000 and 750 share the 0-1600 dial.
        /// </summary>
        public static void DrawPin_RMP(PictureBox pictureBox, int Dsdata, int speed_full)
        {
            float x11, y11, x22, y22, x0, y0, x21, y21;
            int rotation, R;
            int line_point, endline_point;
            double l_cos;
            int Dsdatamin = 0;
            int Dsdatamax = 0;
            x0 = 150;
            y0 = 150;
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            switch (speed_full)
            {
                case 3000:
                    Dsdatamax = 4000;
                    pictureBox.BackgroundImage = global::DC70MR.Properties.Resources.RMP_0_40;
                    break;
                case 1500:
                    Dsdatamax = 3000;
                    pictureBox.BackgroundImage = global::DC70MR.Properties.Resources.RMP_0_30;
                    break;
                case 1000:
                    Dsdatamax = 1600;
                    pictureBox.BackgroundImage = global::DC70MR.Properties.Resources.RMP_0_16;
                    break;
                case 750:
                    Dsdatamax = 1600;
                    pictureBox.BackgroundImage = global::DC70MR.Properties.Resources.RMP_0_16;
                    break;
                default:
                    Dsdatamax = 4000;
                    pictureBox.BackgroundImage = global::DC70MR.Properties.Resources.RMP_0_40;
                    break;
            };
            // Disposed only after the switch has assigned the new dial, as in DrawPin.
            oldImage?.Dispose();
            if (Dsdata >= 20000) Dsdata = 0;
            if (Dsdata > Dsdatamax) Dsdata = Dsdatamax;
            if (Dsdata <= Dsdatamin) Dsdata = Dsdatamin;
            int Dsdata_bata = Dsdata - Dsdatamin;
            R = 137;
            x11 = 145;
            rotation = 145;
            if (Dsdatamax > Dsdatamin)
            {
                // Integer arithmetic over a 250° sweep starting at 145°, with the division
                // truncating. Example: with speed_full 1500, value 1500 gives 1500*250/3000 + 145
                // = 270, straight up. Value 10 on the 4000 dial gives 2500/4000 = 0, so the angle
                // stays at 145. The product is at most 4000*250, well within int.
                endline_point = (Dsdata_bata * 250) / (Dsdatamax - Dsdatamin) + 145;
            }
            else
            {
                endline_point = 145;
            }

            for (double i = rotation; i < endline_point; i += 0.5)
            {
                x11 = (float)i;
                x21 = ((float)(R * Math.Cos(endline_point / 360 * 6.284)));
                y21 = ((float)(R * Math.Sin(endline_point / 360 * 6.284)));
            }
            Pen penS = new Pen(Color.Red, 4);
            Pen penL = new Pen(Color.Lime, 9);
            x11 = endline_point;
            // The inner point sits 10/8 px behind the centre (150, 150). The tip reaches R + 3 =
            // 140 px, three pixels past the arc's radius.
            x22 = ((float)(10 * Math.Cos(x11 / 360 * 6.283)));
            x22 = -x22 / 8;
            y22 = ((float)(10 * Math.Sin(x11 / 360 * 6.283)));
            y22 = -y22 / 8;
            Point p1 = new Point((int)(x22 + x0), (int)(y22 + y0));
            x22 = ((float)((R + 3) * Math.Cos(x11 / 360 * 6.284)));
            y22 = ((float)((R + 3) * Math.Sin(x11 / 360 * 6.284)));
            Point p2 = new Point((int)(x22 + x0), (int)(y22 + y0));
            Bitmap dbufferBitmap = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap bmtempimg = (Bitmap)pictureBox.BackgroundImage;
            Bitmap bmimg = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Graphics dbufferGraphice = Graphics.FromImage(dbufferBitmap);
            Graphics graphice = Graphics.FromImage(bmimg);
            dbufferGraphice.SmoothingMode = SmoothingMode.HighQuality;
            // The 9 px lime band follows the radius-137 arc. Any positive reading adds 1°, so the
            // band shows even when truncation left the angle at 145; a zero reading draws a zero
            // sweep.
            if (Dsdata > 0)
                dbufferGraphice.DrawArc(penL, 12, 12, 274, 274, rotation, endline_point - rotation + 1);
            else
                dbufferGraphice.DrawArc(penL, 12, 12, 274, 274, rotation, endline_point - rotation);
            dbufferGraphice.DrawLine(penS, p1, p2);
            // As in DrawPin, the hub is placed from the control's size rather than from x0/y0.
            dbufferGraphice.FillEllipse(Brushes.Red, pictureBox.Width / 2 - 10, pictureBox.Height / 3 * 2 - 20, 20, 20);
            graphice.DrawImage(bmtempimg, 0, 0);
            graphice.DrawImage(dbufferBitmap, 0, 0);
            pictureBox.BackgroundImage = bmimg;
            pictureBox.Refresh();
            using (Graphics g = pictureBox.CreateGraphics()) g.DrawImage(bmimg, 0, 0);
            dbufferGraphice.Dispose();
            graphice.Dispose();
            penS.Dispose();
            penL.Dispose();
            dbufferBitmap.Dispose();
            bmtempimg.Dispose();    //表盘副本已被合成图替换
        }
    }
}
