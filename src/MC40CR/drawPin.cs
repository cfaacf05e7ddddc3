/*
 * Draws needle gauges into a PictureBox. Each call fetches a dial face, clamps the value to a
 * range and maps it to an angle. It then draws a red needle on a transparent overlay, plus an arc
 * in two of the methods. The dial and the overlay are merged into a new bitmap that becomes the
 * box's BackgroundImage. That composite is the only state kept between calls: the next call
 * disposes it right after putting a fresh dial in its place. DrawPin sweeps 180°, DrawPin_sensor
 * 145° and DrawPin_RMP 250°. Each has its own axis point and radius fixed to its dial artwork.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MC40CR
{
    class drawPin
    {
        public static void DrawPin(PictureBox pictureBox,ImageList imageList, int Dsdatamax, int Dsdatamin, int Dsdata, int Index)
        {
            //pictureBox 为你选择的图片框，ImageList 为你添加的指针图片，Dsdatamax,Dsdatamin分别为显示的最大最小值，Dsdata为显示的数据值
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            // The new dial is assigned before the previous composite is disposed, so the box never
            // points at a disposed image.
            pictureBox.BackgroundImage = imageList.Images[Index];
            oldImage?.Dispose();
            float xx, yy, w;
            float bp_x = 87;          //表盘轴x
            float bp_y = 97;          //表盘轴y
            // This check runs before the clamps, so a value of 20000 or more is shown as zero
            // rather than full scale. With min 0 and max 100, a value of 25000 becomes 0, while
            // 150 becomes 100.
            if (Dsdata >= 20000) Dsdata = 0;
            if (Dsdata > Dsdatamax) Dsdata = Dsdatamax;
            if (Dsdata < Dsdatamin) Dsdata = Dsdatamin;
            float wzjizCY = (Dsdata-Dsdatamin);

            //画扇形
            xx = 180;             //扇形起点
            float st_arc = 180;

            yy = (float)(74 * Math.Cos(xx / 360 * 6.28));
            w = (float)(74 * Math.Sin(xx / 360 * 6.28));
            // Maps the value onto 180–360 degrees. GDI+ measures angles clockwise from the
            // positive x axis, so 180 is left, 270 is straight up and 360 is right. With min 0,
            // max 200 and value 50, the angle is 50*180/200+180 = 225. An empty or inverted range
            // skips the division and leaves the needle at 180.
            if (Dsdatamax > Dsdatamin)
                w = wzjizCY * 180 / (Dsdatamax - Dsdatamin) + 180;
            else w = 180;

            Pen blackPen = new Pen(Color.Red, 4);

            xx = w;
            // Degrees become radians through xx/360*6.28. The short point is one eighth of 6
            // pixels and is negated, so it sits under a pixel behind the axis. At 270°, this gives
            // 6*sin = -6, negated and divided by 8 to 0.75, so the needle effectively starts at
            // the hub.
            yy = (float)(6 * Math.Cos(xx / 360 * 6.28));
            yy = (-yy) / 8;

            w = (float)(6 * Math.Sin(xx / 360 * 6.28));
            w = (-w) / 8;
           // 转换轴心
            Point jzx22 = new Point((int)(yy + bp_x), (int)(w + bp_y));
            // Tip of the needle, 74 pixels from the axis at (87,97). At 270° this lands near
            // (87,23). The int casts truncate, so the tip can shift by a pixel.
            yy = (float)(74 * Math.Cos(xx / 360 * 6.28));
            w = (float)(74 * Math.Sin(xx / 360 * 6.28));
            Point jzx11 = new Point((int)(yy + bp_x) ,(int)( w + bp_y));
            // myimage is a transparent overlay for the needle and arc, and bitout receives the
            // finished picture. Both take the client size, so a dial larger than the box is
            // cropped.
            Bitmap myimage = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap bit = (Bitmap)pictureBox.BackgroundImage;
            Bitmap bitout = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);

            Graphics g = Graphics.FromImage(myimage);
            Graphics oldg = Graphics.FromImage(bitout);
            Point jmx = new Point(pictureBox.Width / 3 + 24, pictureBox.Height / 5 * 4 - 4);   //明暗线圆心位置
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // The +1 keeps a minimum-value arc visible.
            g.DrawArc(blackPen, bp_x - 73, bp_y - 73, 146, 146, st_arc, xx - st_arc + 1);// 画外扇形弧线

            g.DrawLine(blackPen, jzx22, jzx11);                                         // 画指针线
            // The hub dot is placed from the box size, not from bp_x and bp_y. Its centre matches
            // the axis (87,97) only when the width is 174 to 176 and the height is 120 to 124, so
            // resizing the box moves the dot but not the needle.
            g.FillEllipse(Brushes.Red, pictureBox.Width / 3 + 23, pictureBox.Height / 5 * 4 - 5, 12, 12);

            // The dial is drawn first and the overlay on top. Reversing the order would paint the
            // dial over the needle.
            oldg.DrawImage(bit, 0, 0);
            oldg.DrawImage(myimage, 0, 0);
            pictureBox.BackgroundImage = bitout;
            pictureBox.Refresh();
            // Besides the Refresh, bitout is also painted straight onto the control's surface
            // through a temporary Graphics that the using block releases.
            using (Graphics g2 = pictureBox.CreateGraphics()) g2.DrawImage(bitout, 0, 0);
            g.Dispose();
            oldg.Dispose();
            blackPen.Dispose();
            myimage.Dispose();
            // Disposing the dial is allowed only after the assignment above has replaced it as the
            // background.
            bit.Dispose();  //表盘副本已被合成图替换
        }

        /// <summary>
        /// Same compositing steps as DrawPin, but with a needle and no arc. The needle swings
        /// through 145° starting at 198° around the axis (99,106).
        /// </summary>
        public static void DrawPin_sensor(PictureBox pictureBox, ImageList imageList, int Dsdatamax, int Dsdatamin, int Dsdata, int Index)
        {
            //pictureBox 为你选择的图片框，ImageList 为你添加的指针图片，Dsdatamax,Dsdatamin分别为显示的最大最小值，Dsdata为显示的数据值
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            pictureBox.BackgroundImage = imageList.Images[Index];
            oldImage?.Dispose();
            float xx, yy, w;
            float bp_x = 99;          //表盘轴x
            float bp_y = 106;          //表盘轴y
            // Readings of 20000 or more become zero before the clamp to the min–max range.
            if (Dsdata >= 20000) Dsdata = 0;
            if (Dsdata > Dsdatamax) Dsdata = Dsdatamax;
            if (Dsdata < Dsdatamin) Dsdata = Dsdatamin;
            float wzjizCY = (Dsdata-Dsdatamin);
            // Example: min 0, max 10, value 5 gives 5*145/10+198 = 270.5 degrees.
            w = wzjizCY;
            w *= 145f;
            if (Dsdatamax > Dsdatamin) w /= (Dsdatamax - Dsdatamin);   //量程为空时指针停在起点
            w += 198;
            Pen blackPen = new Pen(Color.Red, 4);
            // Unlike DrawPin, the short point is not negated. The needle therefore runs from 6
            // pixels out from the axis to 90 pixels out. At 270.5° that is roughly (99,100) to
            // (99,16).
            yy = (float)(6 * Math.Cos(w / 360 * 6.28));
            xx = (float)(6 * Math.Sin(w / 360 * 6.28));
            Point jzx22 = new Point((int)(yy + bp_x), (int)(xx + bp_y));
            yy = (float)(90 * Math.Cos(w / 360 * 6.28));
            xx = (float)(90 * Math.Sin(w / 360 * 6.28));
            Point jzx11 = new Point((int)(yy + bp_x), (int)(xx + bp_y));
            Bitmap myimage = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap bit = (Bitmap)pictureBox.BackgroundImage;
            Bitmap bitout = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);

            Graphics g = Graphics.FromImage(myimage);
            Graphics oldg = Graphics.FromImage(bitout);
            Point jmx = new Point(pictureBox.Width / 3 + 24, pictureBox.Height / 5 * 4 - 4);   //明暗线圆心位置
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            g.DrawLine(blackPen, jzx22, jzx11);     //手动栏指针
            // The hub dot here is centred on the axis itself, so it stays aligned whatever the box
            // size.
            g.FillEllipse(Brushes.Red, bp_x - 6, bp_y - 6, 12, 12);  //中间圆  

            oldg.DrawImage(bit, 0, 0);
            oldg.DrawImage(myimage, 0, 0);
            pictureBox.BackgroundImage = bitout;
            pictureBox.Refresh();
            using (Graphics g2 = pictureBox.CreateGraphics()) g2.DrawImage(bitout, 0, 0);
            g.Dispose();
            oldg.Dispose();
            blackPen.Dispose();
            myimage.Dispose();
            bit.Dispose();  //表盘副本已被合成图替换
        }


        /// <summary>
        /// Shows engine speed on one of three dial images chosen by speed_full. A value of 3000 or
        /// anything unlisted gives a 0–4000 dial, 1500 gives 0–3000, and 1000 or 750 gives 0–1600.
        /// A green arc grows from 145° over up to 250°, with a red needle at its end around
        /// (150,150).
        /// </summary>
        public static void DrawPin_RMP(PictureBox pictureBox, int Dsdata, int speed_full)
        {
            float xx, yy, e;

            float jmx_x = 150;          //表盘轴x
            float jmx_y = 150;          //表盘轴y
            float wzPW = 137;                 //指针位置,半径值
            int MaxBP = 0;
            int MinBP = 0;
            
            Image oldImage = pictureBox.BackgroundImage;    //上次画的合成图
            switch (speed_full)
            {
                case 3000:
                    MaxBP = 4000;
                    pictureBox.BackgroundImage = global::MC40CR.Properties.Resources.RMP_0_40;
                    break;
                case 1500:
                    MaxBP = 3000;
                    pictureBox.BackgroundImage = global::MC40CR.Properties.Resources.RMP_0_30;
                    break;
                case 1000:
                    MaxBP = 1600;
                    pictureBox.BackgroundImage = global::MC40CR.Properties.Resources.RMP_0_16;
                    break;
                case 750:
                    MaxBP = 1600;
                    pictureBox.BackgroundImage = global::MC40CR.Properties.Resources.RMP_0_16;
                    break;
                default:
                    MaxBP = 4000;
                    pictureBox.BackgroundImage = global::MC40CR.Properties.Resources.RMP_0_40;
                    break;
            }
            // The previous composite is disposed only after the new dial has taken its place.
            oldImage?.Dispose();
           
            if (Dsdata >= 20000) Dsdata = 0;
            if (Dsdata > MaxBP) Dsdata = MaxBP;
            if (Dsdata < MinBP) Dsdata = MinBP;
            int wzjizCY = (Dsdata - MinBP);

            int StartPoint;        //扇形起点
            int EndPoint;          //扇形终点

            e = 145;
            StartPoint = 145;
            // Integer arithmetic truncates the angle. With speed_full 1500 and a reading of 1500,
            // the result is 1500*250/3000 = 125, so EndPoint is 270, which points straight up. At
            // the largest reading of 4000, the product 1,000,000 fits easily in an int.
            if (MaxBP > MinBP)
                EndPoint = wzjizCY * 250 / (MaxBP - MinBP) + 145;
            else EndPoint = 145;
            for (double angle = StartPoint; angle < EndPoint; angle += 0.50)
            {
                e = (float)angle;
                yy = (float)(wzPW * Math.Cos(EndPoint / 360 * 6.284));
                xx = (float)(wzPW * Math.Sin(EndPoint / 360 * 6.284));
            }

            Pen blackPen = new Pen(Color.Red, 4);
            Pen pGreen = new Pen(Color.Lime, 9f);

            e = EndPoint;
            // The short point sits 10/8 = 1.25 pixels behind the axis, opposite the needle.
            yy = (float)(10 * Math.Cos(e / 360 * 6.283));
            yy = (-yy) / 8;

            xx = (float)(10 * Math.Sin(e / 360 * 6.283));
            xx = (-xx) / 8;

            //转换轴心
            Point jzx22 = new Point((int)(yy + jmx_x), (int)(xx + jmx_y));
            // Tip at radius 140, three pixels past the arc's 137, so the needle pokes beyond the
            // arc. At 270° it lands near (150,10).
            yy = (float)((wzPW +3) * Math.Cos(e / 360 * 6.284));
            xx = (float)((wzPW + 3) * Math.Sin(e / 360 * 6.284));
            Point jzx11 = new Point((int)(yy + jmx_x), (int)(xx + jmx_y));

            Bitmap myimage = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
            Bitmap bit = (Bitmap)pictureBox.BackgroundImage;
            Bitmap bitout = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);

            Graphics g = Graphics.FromImage(myimage);
            Graphics oldg = Graphics.FromImage(bitout);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            // The extra degree is added only for readings above zero, so a zero reading gives a
            // zero-length sweep and no visible arc. A reading of 1500 on the 0–3000 dial sweeps
            // 126°.
            if (Dsdata > 0)
                g.DrawArc(pGreen, 12, 12, 274, 274, StartPoint, EndPoint - StartPoint + 1);
            else
                g.DrawArc(pGreen, 12, 12, 274, 274, StartPoint, EndPoint - StartPoint);

            g.DrawLine(blackPen, jzx22, jzx11);                                            // 画指针线
            // The hub dot is centred at (Width/2, Height/3*2-10). It meets the axis (150,150) only
            // for a width of 300 and a height of 240 to 242.
            g.FillEllipse(Brushes.Red, pictureBox.Width / 2 - 10, pictureBox.Height / 3 * 2 - 20, 20, 20);

            oldg.DrawImage(bit, 0, 0);
            oldg.DrawImage(myimage, 0, 0);
            pictureBox.BackgroundImage = bitout;
            pictureBox.Refresh();
            using (Graphics g2 = pictureBox.CreateGraphics()) g2.DrawImage(bitout, 0, 0);

            g.Dispose();
            oldg.Dispose();
            blackPen.Dispose();
            pGreen.Dispose();
            myimage.Dispose();
            // The dial image is released only after bitout has replaced it as the background.
            bit.Dispose();  //表盘副本已被合成图替换
        }
    }
}
