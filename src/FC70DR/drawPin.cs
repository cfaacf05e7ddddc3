/*
 * Draws red needle gauges into WinForms PictureBoxes. Each method clamps a raw reading into the
 * dial's range and maps it linearly to a GDI+ angle, measured in degrees clockwise from the
 * positive x axis with y pointing down. It paints the needle onto a transparent overlay bitmap,
 * then composites the clean dial and that overlay into a fresh bitmap that becomes the control's
 * BackgroundImage. The composite left by one call is disposed at the start of the next. DrawPin
 * and DrawPin_sensor take the dial from an ImageList by index, while DrawPin_RMP picks a resource
 * dial from the full-scale speed and adds a lime progress arc.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FC70DR
{
    class drawPin
    {
        /// <summary>
        /// Half-circle gauge pivoting at (87,97): the needle turns from 180° (pointing left)
        /// through 270° (pointing up) to 360° (pointing right), with a red arc trailing behind it.
        /// </summary>
        public static void DrawPin(PictureBox pictureBox, ImageList imageList, int Dsdatamax, int Dsdatamin, int Dsdata, int Index)
        {
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            // The background is set from the ImageList first because imgPointer reads it back as the
            // clean dial that the needle is painted over.
            pictureBox.BackgroundImage = imageList.Images[Index];
            // The old composite is disposed only after the new dial is assigned, so the control
            // never holds a disposed image.
            oldImage?.Dispose();

            float angle;
            float y1;
            float x1;
            float x2 = 87;
            float y2 = 97;
            // A reading of 20000 or more counts as 0 before clamping, so a min above 0 then raises
            // it to min. The max clamp runs first, so if max < min the reading ends at min.
            if (Dsdata >= 20000)
                Dsdata = 0;
            if (Dsdata > Dsdatamax)
                Dsdata = Dsdatamax;
            if (Dsdata <= Dsdatamin)
                Dsdata = Dsdatamin;
            float sub = Dsdata - Dsdatamin;
            angle = 180;
            x1 = (float)(74 * Math.Cos(angle / 360 * 6.28));
            y1 = (float)(74 * Math.Sin(angle / 360 * 6.28));
            float from = 180;
            float to;
            // With min 0, max 100 and reading 50: sub = 50, so to = 50*180/100+180 = 270 and the
            // needle points straight up. An empty range leaves the needle at 180.
            if (Dsdatamax > Dsdatamin)
                to = sub * (180) / (Dsdatamax - Dsdatamin) + 180;
            else
                to = 180;
            int i1;
            Pen drawingPen = new Pen(Color.Red, 4);
            angle = to;
            // The needle's tail is 6/8 = 0.75 px behind the pivot, opposite the tip, so after int
            // truncation the line starts at or next to the hub.
            x1 = (float)(6 * Math.Cos(angle / 360 * 6.28));
            x1 = -x1 / 8;
            y1 = (float)(6 * Math.Sin(angle / 360 * 6.28));
            y1 = -y1 / 8;
            Point startPoint = new Point((int)(x1 + x2), (int)(y1 + y2));
            // The tip lies 74 px from the pivot. The 6.28 factor converts degrees to radians.
            x1 = (float)(74 * Math.Cos(angle / 360 * 6.28));
            y1 = (float)(74 * Math.Sin(angle / 360 * 6.28));
            Point endPoint = new Point((int)(x1 + x2), (int)(y1 + y2));

            // myBitmap is the transparent overlay for the arc, needle and hub. myDrawing is the
            // final composite that the control keeps.
            Bitmap myBitmap = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap imgPointer = ((Bitmap)pictureBox.BackgroundImage);
            Bitmap myDrawing = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Graphics newGraphic = Graphics.FromImage(myBitmap);
            Graphics bottomGraphic = Graphics.FromImage(myDrawing);

            Point point = new Point(pictureBox.Width / 3 + 24, pictureBox.Height / 5 * 4 - 4);

            newGraphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;   //消除锯齿
            // The 146×146 box at (14,24) centres the arc on the pivot (87,97) with a radius of 73.
            // The +1 keeps a 1° stub visible at the minimum reading.
            newGraphic.DrawArc(drawingPen, 14, 24, 146, 146, from, to - from + 1);         //画圆
            newGraphic.DrawLine(drawingPen, startPoint, endPoint);   //画线
            newGraphic.FillEllipse(Brushes.Red, pictureBox.Width / 3 + 23, pictureBox.Height / 5 * 4 - 5, 12, 12);
            // The dial is drawn before the overlay. In the other order the dial would cover the
            // needle.
            bottomGraphic.DrawImage(imgPointer, 0, 0);
            bottomGraphic.DrawImage(myBitmap, 0, 0);
            pictureBox.BackgroundImage = myDrawing;
            pictureBox.Refresh();       //刷新图片控件显示

            // Refresh repaints from the new BackgroundImage. This extra direct draw puts the
            // composite on screen at once.
            using (Graphics g = pictureBox.CreateGraphics()) g.DrawImage(myDrawing, 0, 0);       //直接绘制指针
            newGraphic.Dispose();
            bottomGraphic.Dispose();
            drawingPen.Dispose();
            myBitmap.Dispose();
            imgPointer.Dispose();   //表盘副本已被合成图替换
        }

        /// <summary>
        /// Same pipeline, but the pivot is at (99,106), the needle sweeps 145° from 198° to 343°,
        /// and no arc is drawn.
        /// </summary>
        public static void DrawPin_sensor(PictureBox pictureBox, ImageList imageList, int Dsdatamax, int Dsdatamin, int Dsdata, int Index)
        {
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            pictureBox.BackgroundImage = imageList.Images[Index];
            oldImage?.Dispose();

            float angle;
            float y1;
            float x1;
            float x2 = 99;
            float y2 = 106;
            if (Dsdata >= 20000)
                Dsdata = 0;
            if (Dsdata > Dsdatamax)
                Dsdata = Dsdatamax;
            if (Dsdata <= Dsdatamin)
                Dsdata = Dsdatamin;
            float sub = Dsdata - Dsdatamin;
            // With min 0, max 100 and reading 50: angle = 50*145/100 + 198 = 270.5, which is
            // almost straight up. A reading of 100 gives 343.
            angle = sub;
            angle *= 145;
            if (Dsdatamax > Dsdatamin) angle /= (Dsdatamax - Dsdatamin);   //量程为空时指针停在起点
            angle += 198;
            float from;
            float to;
            int i1;

            Pen drawingPen = new Pen(Color.Red, 4);

            // Unlike DrawPin, the tail is not negated, so the needle runs from 6 px out along its
            // own direction to 90 px.
            x1 = (float)(6 * Math.Cos(angle / 360 * 6.28));       //建立指针 
            y1 = (float)(6 * Math.Sin(angle / 360 * 6.28));
            Point startPoint = new Point((int)(x1 + x2), (int)(y1 + y2));

            x1 = (float)(90 * Math.Cos(angle / 360 * 6.28));
            y1 = (float)(90 * Math.Sin(angle / 360 * 6.28));
            Point endPoint = new Point((int)(x1 + x2), (int)(y1 + y2));

            Bitmap myBitmap = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap imgPointer = ((Bitmap)pictureBox.BackgroundImage);
            Bitmap myDrawing = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Graphics newGraphic = Graphics.FromImage(myBitmap);
            Graphics bottomGraphic = Graphics.FromImage(myDrawing);

            Point point = new Point(pictureBox.Width / 3 + 24, pictureBox.Height / 5 * 4 - 4);

            newGraphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;   //消除锯齿
            newGraphic.DrawLine(drawingPen, startPoint, endPoint);   //画线
            // The 12 px hub is centred exactly on the pivot (x2,y2).
            newGraphic.FillEllipse(Brushes.Red, x2 - 6, y2 - 6, 12, 12);
            bottomGraphic.DrawImage(imgPointer, 0, 0);
            bottomGraphic.DrawImage(myBitmap, 0, 0);
            pictureBox.BackgroundImage = myDrawing;
            pictureBox.Refresh();       //刷新图片控件显示

            using (Graphics g = pictureBox.CreateGraphics()) g.DrawImage(myDrawing, 0, 0);       //直接绘制指针
            newGraphic.Dispose();
            bottomGraphic.Dispose();
            drawingPen.Dispose();
            myBitmap.Dispose();
            imgPointer.Dispose();   //表盘副本已被合成图替换
        }

        /// <summary>
        /// Tachometer with its pivot at (150,150). speed_full picks both the dial image and the top
        /// of the scale, and the bottom is fixed at 0.
        /// </summary>
        public static void DrawPin_RMP(PictureBox pictureBox, int Dsdata, int speed_full)
        {
            float angle, x1, y1, x2, y2;
            int i1, to, from;
            int r;
            double angle2;

            int Dsdatamax = 0, Dsdatamin = 0;

            x2 = 150;
            y2 = 150;
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            // 3000 and any unlisted value map to 4000, 1500 maps to 3000, and 1000 and 750 both
            // map to 1600.
            switch (speed_full)
            {
                case 3000:
                    Dsdatamax = 4000;
                    pictureBox.BackgroundImage = Properties.Resources.RMP_0_40;
                    break;
                case 1500:
                    Dsdatamax = 3000;
                    pictureBox.BackgroundImage = Properties.Resources.RMP_0_30;
                    break;
                case 1000:
                    Dsdatamax = 1600;
                    pictureBox.BackgroundImage = Properties.Resources.RMP_0_16;
                    break;
                case 750:
                    Dsdatamax = 1600;
                    pictureBox.BackgroundImage = Properties.Resources.RMP_0_16;
                    break;
                default:
                    Dsdatamax = 4000;
                    pictureBox.BackgroundImage = Properties.Resources.RMP_0_40;
                    break;
            }
            oldImage?.Dispose();

            if (Dsdata >= 20000)
                Dsdata = 0;
            if (Dsdata > Dsdatamax)
                Dsdata = Dsdatamax;
            if (Dsdata <= Dsdatamin)
                Dsdata = Dsdatamin;

            int sub = Dsdata - Dsdatamin;

            int a = 137;

            angle = 145;
            r = 145;
            // Integer maths over a 250° sweep from 145° to 395°. With speed_full 1500 and reading
            // 1500: 1500*250/3000 = 125, so to = 270 and the needle points up.
            if (Dsdatamax > Dsdatamin)
                to = sub * (250) / (Dsdatamax - Dsdatamin) + 145;
            else
                to = 145;

            for (angle2 = r; angle2 < to; angle2 = angle2 + 0.5)
            {
                angle = (float)angle2;
                x1 = (float)(a * Math.Cos(to / 360 * 6.284));
                y1 = (float)(a * Math.Sin(to / 360 * 6.284));
            }

            Pen drawingPen = new Pen(Color.Red, 4);

            Pen myPen = new Pen(Color.Lime, 9);
            // The tail sits 10/8 = 1.25 px behind the pivot, and the tip is a+3 = 140 px out, just
            // past the 137 px arc radius.
            angle = to;
            x1 = (float)(10 * Math.Cos(angle / 360 * 6.283));
            x1 = -x1 / 8;
            y1 = (float)(10 * Math.Sin(angle / 360 * 6.283));
            y1 = -y1 / 8;
            Point startPoint = new Point((int)(x1 + x2), (int)(y1 + y2));
            x1 = (float)((a + 3) * Math.Cos(angle / 360 * 6.284));
            y1 = (float)((a + 3) * Math.Sin(angle / 360 * 6.284));
            Point endPoint = new Point((int)(x1 + x2), (int)(y1 + y2));

            Bitmap myBitmap = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap imgPointer = ((Bitmap)pictureBox.BackgroundImage);
            Bitmap myDrawing = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Graphics newGraphic = Graphics.FromImage(myBitmap);
            Graphics bottomGraphic = Graphics.FromImage(myDrawing);
            newGraphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;   //消除锯齿
            // The 274×274 box at (12,12) gives a 137 px arc. At a zero reading to equals 145, so
            // the sweep is 0 rather than the 1° stub used otherwise.
            if (Dsdata > 0)
            {
                newGraphic.DrawArc(myPen, 12, 12, 274, 274, r, to - r + 1);         //画圆
            }
            else
            {
                newGraphic.DrawArc(myPen, 12, 12, 274, 274, r, to - r);
            }
            newGraphic.DrawLine(drawingPen, startPoint, endPoint);   //画线
            // Unlike the needle, the hub's position comes from the control's size and not from
            // (x2,y2).
            newGraphic.FillEllipse(Brushes.Red, pictureBox.Width / 2 - 10, pictureBox.Height / 3 * 2 - 20, 20, 20);
            bottomGraphic.DrawImage(imgPointer, 0, 0);
            bottomGraphic.DrawImage(myBitmap, 0, 0);
            pictureBox.BackgroundImage = myDrawing;
            pictureBox.Refresh();       //刷新图片控件显示
            using (Graphics g = pictureBox.CreateGraphics()) g.DrawImage(myDrawing, 0, 0);       //直接绘制指针
            newGraphic.Dispose();
            bottomGraphic.Dispose();
            drawingPen.Dispose();
            myPen.Dispose();
            myBitmap.Dispose();
            imgPointer.Dispose();   //表盘副本已被合成图替换
        }
    }
}
