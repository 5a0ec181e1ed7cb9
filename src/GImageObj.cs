/*
 * Holds one bitmap together with serializable adjustment settings (a trim rectangle in percent, a
 * rotation angle, brightness, contrast and gamma) and applies those settings by rewriting the
 * bitmap in place. The file and Bitmap constructors copy the source, shrink it so neither side
 * exceeds 2048 pixels, and reset the trim to the whole image. MakeTrimImage crops and rotates by
 * replacing curImage. MakeDrawImage and AutoLevelizer each first build a 256-row lookup table in
 * ConvTable and then call MakeDrawData, which pushes every pixel through that table using
 * ImageTools pointer access, so a table builder must always run before MakeDrawData.
 */
using System;
using System.Drawing;
using System.IO;

namespace EasyMit
{
    /// <summary>
    /// Only the non-static fields that lack NonSerialized are written, so after deserialization
    /// curImage is null until a bitmap is assigned again.
    /// </summary>
    [Serializable]
    public class GImageObj
    {
        /// <summary>
        /// 対象の画像
        /// </summary>
        [NonSerialized]
        public Bitmap curImage;

        /// <summary>
        /// トリミング時の長方形座標 (百分率)
        /// </summary>
        public RectangleF TrimRect = new Rectangle(0, 0, 100, 100);

        /// <summary>
        /// トリミング元画像のサイズ
        /// </summary>
        public Size TrimSize = new Size(0, 0);

        /// <summary>
        /// トリミング時の回転角度
        /// </summary>
        public double TrimAngle;

        /// <summary>
        /// トリミングデータを使用するかどうかのフラグ
        /// </summary>
        public bool bTrim = false;

        /// <summary>
        /// 画像の明るさ (-127 .. +127)
        /// </summary>
        public int f_Bright;

        /// <summary>
        /// 画像のコントラストの度合(-127 .. +127)
        /// </summary>
        public int f_Cont;

        /// <summary>
        /// 画像のガンマ値
        /// </summary>
        public double f_Gamma = 1.00;

        /// <summary>
        /// 最大サイズ
        /// </summary>
        [NonSerialized]
        private static int MaxSize = 2048;

        /// <summary>
        /// MakeDrawDataで使用するデータ作成用のテーブル
        /// </summary>
        [NonSerialized]
        private int[,] ConvTable = null;
        /// <summary>
        /// Maps a lightness index 0..255 to an output colour, with columns 0, 1 and 2 written to
        /// the red, green and blue bytes in MakeDrawData; when it is null the monochrome branches
        /// there are skipped.
        /// </summary>
        private int[,] MonoTable = null;

        /// <summary>
        /// 円周率
        /// </summary>
        [NonSerialized]
        private double PAI = 3.14159265f;

        /// <summary>
        /// モノクロに変換する場合のRGB値
        /// </summary>
        [NonSerialized]
        private static Color RGBGRAY = Color.FromArgb(0, 0, 0);

        /// <summary>
        /// セピア色に変換する場合のRGB値
        /// </summary>
        [NonSerialized]
        private static Color RGBSEPIA = Color.FromArgb(192, 128, 64);

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="BaseImage">コピー元の画像データ</param>
        public GImageObj(GImageObj BaseImage)
        {
            // Any exception from copying the source bitmap is swallowed and leaves curImage null.
            try
            {
                this.curImage = new Bitmap(BaseImage.curImage);
            }
            catch
            {
                this.curImage = null;
            }
            if (this.curImage != null)
            {
                // The parameters are copied only when the bitmap copy worked; InitImage is not
                // called here, so the copy keeps the source's size and trim rectangle, and bTrim
                // is not among the copied fields.
                this.UpdateParam(BaseImage);
            }
        }

        /// <summary>
        /// パラメータだけを更新する
        /// </summary>
        /// <param name="BaseImage">コピー元の画像データ</param>
        public void UpdateParam(GImageObj BaseImage)
        {
            // All six fields are structs or primitives, so this copies values and later edits to
            // BaseImage do not affect this object.
            TrimRect = BaseImage.TrimRect;
            TrimSize = BaseImage.TrimSize;
            TrimAngle = BaseImage.TrimAngle;
            f_Bright = BaseImage.f_Bright;
            f_Cont = BaseImage.f_Cont;
            f_Gamma = BaseImage.f_Gamma;
        }

        /// <summary>
        /// コンストラクタ
        /// 指定したファイルから画像を読み込む
        /// </summary>
        /// <param name="FileName">読み込むファイル名</param>
        public GImageObj(string FileName)
        {
            try
            {
                // The decoded bitmap is copied before the stream is closed because a GDI+ bitmap
                // made from a stream needs that stream for its lifetime; FileShare.ReadWrite lets
                // the file stay open elsewhere while it is read.
                FileStream sr = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                Bitmap wImage = new Bitmap(sr);
                this.curImage = new Bitmap(wImage);
                wImage.Dispose();
                sr.Close();
            }
            catch
            {
                this.curImage = null;
            }
            if (this.curImage != null)
            {
                // Runs only when loading succeeded; a failed load leaves curImage null and the
                // default trim settings.
                this.InitImage();
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="Image">初期画像</param>
        public GImageObj(Bitmap Image)
        {
            try
            {
                // Copies the caller's bitmap so the in-place pixel edits made later never touch
                // the original.
                this.curImage = new Bitmap(Image);
            }
            catch
            {
                this.curImage = null;
            }
            if (this.curImage != null)
            {
                this.InitImage();
            }
        }

        /// <summary>
        /// 最大サイズチェックとトリミング範囲設定
        /// </summary>
        private void InitImage()
        {
            Bitmap wImage;

            //  サイズチェック
            if (this.curImage.Width > GImageObj.MaxSize || this.curImage.Height > GImageObj.MaxSize)
            {
                // Scales by the larger of the two ratios so both sides end within the cap with the
                // aspect ratio kept; for example 4096x3000 gives f1 = 2.0 and f2 ≈ 1.46, so f =
                // 2.0 and the result is 2048x1500.
                float f1 = ((float)(this.curImage.Width)) / ((float)(GImageObj.MaxSize));
                float f2 = ((float)(this.curImage.Height)) / ((float)(GImageObj.MaxSize));
                float f = (f1 > f2) ? f1 : f2;

                int w = (int)(this.curImage.Width / f);
                int h = (int)(this.curImage.Height / f);
                wImage = new Bitmap(this.curImage, w, h);
                this.curImage = wImage;
            }

            // Percent coordinates covering the whole image, so a fresh image starts untrimmed.
            this.TrimRect = new RectangleF(0, 0, 100, 100);
        }

        /// <summary>
        /// トリミング範囲を指定する
        /// </summary>
        /// <param name="Base">対象範囲</param>
        /// <param name="Trim">対象範囲から見たトリミング範囲</param>
        public void SetTrim(Rectangle Base, Rectangle Trim)
        {
            // Converts a pixel rectangle into percentages of Base; for example Base (10, 20, 200,
            // 100) with Trim (60, 45, 100, 50) stores X = 25, Y = 25, Width = 50, Height = 50. The
            // division is in float, so a Base of zero width or height gives non-finite percentages
            // rather than an exception.
            this.TrimRect.X = 100F * (Trim.X - Base.X) / (Base.Width);
            this.TrimRect.Y = 100F * (Trim.Y - Base.Y) / (Base.Height);
            this.TrimRect.Width = 100F * (Trim.Width) / (Base.Width);
            this.TrimRect.Height = 100F * (Trim.Height) / (Base.Height);
        }

        /// <summary>
        /// トリミング範囲を取得する
        /// </summary>
        /// <param name="Base">対象範囲</param>
        /// <returns>
        /// 対象範囲から見たトリミング範囲
        /// </returns>
        public Rectangle GetTrim(Rectangle Base)
        {
            // Inverse of SetTrim, truncating each value to an int; with the same Base and stored
            // percentages it returns (60, 45, 100, 50) again.
            return new Rectangle()
            {
                X = Base.X + (int)(Base.Width * this.TrimRect.X / 100),
                Y = Base.Y + (int)(Base.Height * this.TrimRect.Y / 100),
                Width = (int)(Base.Width * this.TrimRect.Width / 100),
                Height = (int)(Base.Height * this.TrimRect.Height / 100),
            };
        }

        /// <summary>
        /// トリミングした画像を作る
        /// </summary>
        public void MakeTrimImage()
        {
            // Cropping runs only when the size is not 100 percent or the angle is nonzero; a
            // rectangle that is only offset, with full width and height and zero angle, leaves the
            // image untouched, and bTrim is not consulted.
            if (this.TrimRect.Width != 100 || 
                this.TrimRect.Height != 100 ||
                this.TrimAngle != 0 )
            {
                // Percentages become pixel offsets and sizes within the current image, truncated
                // to int.
                int x = (int)(this.curImage.Width * this.TrimRect.X / 100);
                int y = (int)(this.curImage.Height * this.TrimRect.Y / 100);
                int width =  (int)(this.curImage.Width * this.TrimRect.Width / 100);
                int height = (int)(this.curImage.Height * this.TrimRect.Height / 100);

                // TrimAngle is in degrees; this converts it to radians for Math.Cos and Math.Sin.
                double Angle = this.TrimAngle / (180 / Math.PI);
                double cosx = Math.Cos(Angle);
                double sinx = Math.Sin(Angle);
                double hwidth = this.curImage.Width / 2;
                double hheight = this.curImage.Height / 2;

                //  切り取り位置は中心を原点
                double xBase = -x + hwidth;
                // Position of the source image's centre measured from the crop's top-left corner,
                // so rotation happens about the image centre and the result is shifted by the crop
                // offset.
                double yBase = -y + hheight;

                // DrawImage with three points maps the source's upper-left, upper-right and
                // lower-left corners onto them; each corner (-hw, -hh), (hw, -hh), (-hw, hh) is
                // rotated by Angle about the centre and moved by xBase, yBase. With angle 0 and a
                // crop at (0, 0) the points are (0, 0), (2·hwidth, 0) and (0, 2·hheight), an
                // unrotated copy.
                float X1 = (float)(xBase + (-hwidth * cosx + hheight * sinx));
                float Y1 = (float)(yBase + (-hwidth * sinx - hheight * cosx));

                float X2 = (float)(xBase + (hwidth * cosx + hheight * sinx));
                float Y2 = (float)(yBase + (hwidth * sinx - hheight * cosx));

                float X3 = (float)(xBase + (-hwidth * cosx - hheight * sinx));
                float Y3 = (float)(yBase + (-hwidth * sinx + hheight * cosx));

                PointF[] pt = new PointF[]
                {
                    new PointF(X1, Y1),
                    new PointF(X2, Y2),
                    new PointF(X3, Y3),
                };

                // The destination has exactly the crop size, so anything the rotated image puts
                // outside it is clipped, and areas it does not cover keep the new bitmap's initial
                // pixels.
                Bitmap wImage = new Bitmap(width, height);
                Graphics g = Graphics.FromImage(wImage);
                g.DrawImage(this.curImage, pt);
                g.Dispose();
                // TrimRect and TrimAngle are not reset, so calling this again crops and rotates
                // the already trimmed image a second time.
                this.curImage = wImage;
            }
        }

        /// <summary>
        /// 画像に対して変換を行なう
        /// </summary>
        public void MakeDrawImage()
        {
            // Builds ConvTable from the current settings; when all three are neutral the table is
            // null and the pixels stay as they are.
            this.MakeConvertTable(
                this.curImage,
                this.f_Bright,
                this.f_Cont,
                this.f_Gamma);
            if (this.ConvTable != null)
            {
                this.MakeDrawData(this.curImage);
            }
        }

        /// <summary>
        /// 変換用テーブルを求める
        /// </summary>
        /// <param name="bmp">対象のビットマップ</param>
        /// <param name="f_Bright">明るさ (-127 ~ 127)</param>
        /// <param name="f_Cont">コントラストの度合(-127 .. +127)
        /// </param>
        /// <param name="f_Gamma">ガンマ値</param>
        private void MakeConvertTable(
            Bitmap bmp, int f_Bright, int f_Cont, double f_Gamma)
        {
            int dif_y, dif_x, plus_y, plus_x;
            // Pivot level for the contrast curve; 127 stays in place unless the histogram search
            // below replaces it.
            int pos = 127;
            int i_width = bmp.Width;
            int i_height = bmp.Height;
            int[] Hist = new int[256];

            // Neutral settings are signalled by a null table, which makes MakeDrawImage skip the
            // pixel pass.
            if (f_Bright == 0 && f_Cont == 0 && f_Gamma == 1.00)
            {
                if (this.ConvTable != null)
                {
                    this.ConvTable = null;
                }
                return ;
            }

            //  変換テーブルを作成
            this.ConvTable = new int[256, 3];

            //  ヒストグラムを作る
            if (this.GetGrayHistgram(bmp, Hist))
            {
                // Finds the median lightness: pos stops at the first level whose running count
                // exceeds half the pixels. For a 4x1 image with lightness 10, 10, 200, 200, half
                // is 2, the count at 10 is only 2, so pos becomes 200; if the count never exceeds
                // half, pos ends at 254.
                int HalfPix = i_width * i_height / 2;
                int SurfaceN = 0;
                for (pos = 0; pos < 254; pos++)
                {
                    SurfaceN = SurfaceN + Hist[pos];
                    if (SurfaceN > HalfPix)
                    {
                        break;
                    }
                }
            }

            //  コントラストの度合い(-127 ~ 127)
            if (f_Cont < 0)
            {
                dif_y = 0;
                // Negative contrast compresses the output into [dif_x, plus_x] while keeping the
                // full input range; for pos = 128 and f_Cont = -50, dif_x = 64 and plus_x = 192,
                // so inputs 0..255 map to 64..192.
                dif_x = (pos * (-f_Cont)) / 100;
                plus_y = 255;
                plus_x = 255 - (((255 - pos) * (-f_Cont)) / 100);
            }
            else
            {
                // Positive contrast stretches the input range [dif_y, plus_y] to the full output;
                // for pos = 128 and f_Cont = 50, dif_y = 64 and plus_y = 192, so input 64 maps to
                // 0, 128 to 127 and 192 to 255, keeping the median near the middle.
                dif_y = (pos * f_Cont) / 100;
                dif_x = 0;
                plus_y = 255 - (((255 - pos) * f_Cont) / 100);
                plus_x = 255;
            }
            // From here on plus_y and plus_x hold the width of the input and output ranges instead
            // of their upper ends.
            plus_y = plus_y - dif_y;
            plus_x = plus_x - dif_x;

            int y;
            for (int x = 0; x < 256; x++)
            {
                // A zero input width would divide by zero, so the curve turns into a step at dif_y
                // instead.
                if (plus_y != 0)
                {
                    y = dif_x + ((plus_x * (x - dif_y)) / plus_y);
                }
                else
                {
                    y = (x < dif_y) ? 0 : 255;
                }
                // Clamping keeps every entry a valid byte for the later cast in MakeDrawData.
                if (y < 0)
                {
                    y = 0;
                }
                else if (y > 255)
                {
                    y = 255;
                }
                this.ConvTable[x, 0] = this.ConvTable[x, 1]
                    = this.ConvTable[x, 2] = y;
            }

            //  明るさ(-127 ~ 127)
            f_Gamma = 1.0 / f_Gamma;
            // Brightness is added to the contrast result and gamma is then applied as
            // 255·(v/255)^(1/gamma), rounded; for v = 128, brightness 0 and gamma 2.0 this gives
            // 181. With gamma 1 a negative sum passes through Pow unchanged and is clamped to 0
            // below.
            for (int i = 0; i < 256; i++)
            {
                int j = this.ConvTable[i, 0] + f_Bright;
                j = (int)(255 * Math.Pow(j / 255.0, f_Gamma) + 0.5);
                if (j < 0)
                {
                    j = 0;
                }
                if (j > 255)
                {
                    j = 255;
                }
                // Each of the three channel columns gets the same value, so the adjustment is
                // identical for red, green and blue.
                this.ConvTable[i, 0] = this.ConvTable[i, 1]
                    = this.ConvTable[i, 2] = j;
            }
        }

        /// <summary>
        /// RGBからグレーの輝度を求める
        /// </summary>
        /// <param name="bmp">対象のイメージ</param>
        /// <param name="Hist">ヒストグラムを受け取る配列</param>
        /// <returns>
        /// 成功ならtrue
        /// </returns>
        private unsafe bool GetGrayHistgram(Bitmap bmp, int[] Hist)
        {
            // Counts pixels by HSL lightness, (max + min) / 2 of the three bytes, which always
            // lies in 0..255; for example R 200, G 100, B 50 counts toward level 125. Hist is only
            // incremented, so the caller passes a fresh 256-entry array, and the only return path
            // gives true.
            ImageTools wIT = new ImageTools(bmp);
            for (int yy = 0;  yy < bmp.Height; yy++)
            {
                for (int xx = 0; xx < bmp.Width; xx++)
                {
                    byte* p = wIT[xx, yy];
                    // p[2] is treated as red and p[0] as blue, the same byte order MakeDrawData
                    // uses.
                    int p3 = p[2];
                    int p2 = p[1];
                    int p1 = p[0];
                    int Max;
                    if (p3 >= p2 && p3 >= p1)
                    {
                        Max = p3;
                    }
                    else
                    {
                        if (p2 >= p1)
                        {
                            Max = p2;
                        }
                        else
                        {
                            Max = p1;
                        }
                    }

                    int Min;
                    if (p3 < p2 && p3 < p1)
                    {
                        Min = p3;
                    }
                    else
                    {
                        if (p2 < p1)
                        {
                            Min = p2;
                        }
                        else
                        {
                            Min = p1;
                        }
                    }

                    int Lig = (Max + Min) / 2;
                    Hist[Lig]++;
                }
            }
            // Releases the ImageTools access once the pixel scan is done.
            wIT.Dispose();

            return true;
        }

        /// <summary>
        /// Converts RGB components in 0..1 to hue in radians (0..2π) with saturation and lightness
        /// in 0..1; for pure red (1, 0, 0) it gives H = 0, S = 1, L = 0.5, and for pure green H =
        /// 2π/3. Gray input (max equals min) gives H = 0 and S = 0.
        /// </summary>
        private void RGB2HSL(double R, double G, double B,
            out double H, out double S, out double L)
        {
            double Max, Min;
            if (R >= G && R >= B)
            {
                Max = R;
            }
            else
            {
                if (G >= B)
                {
                    Max = G;
                }
                else
                {
                    Max = B;
                }
            }

            if (R < G && R < B)
            {
                Min = R;
            }
            else
            {
                if (G < B)
                {
                    Min = G;
                }
                else
                {
                    Min = B;
                }
            }

            double h = 0;
            double s;
            double l = (Max + Min) / 2;

            if (Max == Min)
            {
                s = h = 0;
            }
            else
            {
                if (l <= 0.5)
                {
                    s = (Max - Min) / (Max + Min);
                }
                else
                {
                    s = (Max - Min) / (2 - Max - Min);
                }

                double diff_R = (Max - R) / (Max - Min);
                double diff_G = (Max - G) / (Max - Min);
                double diff_B = (Max - B) / (Max - Min);

                if (R == Max)
                {
                    h = PAI / 3 * (diff_B - diff_G);
                }
                else
                {
                    if (G == Max)
                    {
                        h = PAI / 3 * (2 + diff_R - diff_B);
                    }
                    else
                    {
                        if (B == Max)
                        {
                            h = PAI / 3 * (4 + diff_G - diff_R);
                        }
                    }
                }
                // The red-is-max case can produce a negative hue, so it is moved into 0..2π.
                if (h < 0)
                {
                    h = h + (PAI * 2);
                }
            }
            H = h;
            S = s;
            L = l;
        }

        /// <summary>
        /// Returns one channel for a hue offset: the offset is wrapped into 0..2π once, then the
        /// value rises from M1 to M2 over 0..π/3, stays at M2 until π, falls back to M1 by 4π/3,
        /// and stays at M1 afterwards.
        /// </summary>
        private double HSL2RGBsub(double M1, double M2, double h)
        {
            if (h < 0)
            {
                h = h + 2 * PAI;
            }
            else
            {
                if (h > 2 * PAI)
                {
                    h = h - 2 * PAI;
                }
            }

            double rett;
            if (h < PAI * 1.0 / 3.0)
            {
                rett = M1 + (M2 - M1) * h / (PAI / 3f);
            }
            else
            {
                if (h < PAI)
                {
                    rett = M2;
                }
                else
                {
                    if (h < PAI * 4.0 / 3.0)
                    {
                        rett = M1 + (M2 - M1) * ((PAI * (4.0 / 3.0)) - h) / (PAI / 3f);
                    }
                    else
                    {
                        rett = M1;
                    }
                }
            }
            return rett;
        }

        /// <summary>
        /// Inverse of RGB2HSL; M2 and M1 are the upper and lower channel levels, and red and blue
        /// read the ramp shifted by ±2π/3. For H = 0, S = 1, L = 0.5, M2 = 1 and M1 = 0, which
        /// gives red (1, 0, 0).
        /// </summary>
        private void HSL2RGB(double H, double S, double L, out double R, out double G, out double B)
        {
            double M1, M2;

            if (L <= 0.5)
            {
                M2 = L * (1 + S);
            }
            else
            {
                M2 = L + S - L * S;
            }
            M1 = 2 * L - M2;

            double r, g, b;
            if (S == 0)
            {
                double D = L;
                b = D;
                g = D;
                r = D;
            }
            else
            {
                r = this.HSL2RGBsub(M1, M2, H + (PAI * (2.0 / 3.0)));
                g = this.HSL2RGBsub(M1, M2, H);
                b = this.HSL2RGBsub(M1, M2, H - (PAI * (2.0 / 3.0)));
            }
            R = r;
            G = g;
            B = b;
        }

        /// <summary>
        /// 画像に対して変換を行なう
        /// </summary>
        /// <param name="bmp">対象のビットマップ</param>
        private unsafe void MakeDrawData(Bitmap bmp)
        {
            // Rewrites the bitmap in place and picks a branch by which tables exist: both tables
            // apply ConvTable and then recolour by lightness, ConvTable alone maps each channel,
            // MonoTable alone recolours the untouched pixel by lightness, and with neither the
            // pixels are left unchanged.
            ImageTools wIT = new ImageTools(bmp);
            byte* p;
            
            if (this.ConvTable != null && this.MonoTable != null)
            {
                for (int yy = 0; yy < bmp.Height; yy++)
                {
                    for (int xx = 0; xx < bmp.Width; xx++)
                    {
                        p = wIT[xx, yy];
                        // p[0] is blue, so it uses column 2; green uses column 1 and red at p[2]
                        // uses column 0.
                        int B = this.ConvTable[*p, 2];
                        int G = this.ConvTable[p[1], 1];
                        int R = this.ConvTable[p[2], 0];

                        int Max;
                        if (R >= G && R >= B)
                        {
                            Max = R;
                        }
                        else
                        {
                            if (G >= B)
                            {
                                Max = G;
                            }
                            else
                            {
                                Max = B;
                            }
                        }

                        int Min;
                        if (R < G && R < B)
                        {
                            Min = R;
                        }
                        else
                        {
                            if (G < B)
                            {
                                Min = G;
                            }
                            else
                            {
                                Min = B;
                            }
                        }

                        // The lightness of the adjusted colour, always 0..255, picks the MonoTable
                        // row whose three columns replace red, green and blue.
                        int Lig = (Max + Min) / 2;
                        p[2] = (byte)this.MonoTable[Lig, 0];
                        p[1] = (byte)this.MonoTable[Lig, 1];
                        *p = (byte)this.MonoTable[Lig, 2];
                    }
                }
            }
            else if (this.ConvTable != null && this.MonoTable == null)
            {
                for (int yy = 0; yy < bmp.Height; yy++)
                {
                    for (int xx = 0; xx < bmp.Width; xx++)
                    {
                        p = wIT[xx, yy];
                        // Each byte is looked up in its own channel column; the table builders in
                        // this class fill all three columns alike.
                        p[2] = (byte)this.ConvTable[p[2], 0];
                        p[1] = (byte)this.ConvTable[p[1], 1];
                        *p = (byte)this.ConvTable[*p, 2];
                    }
                }
            }
            else if (this.ConvTable == null && this.MonoTable != null)
            {
                for (int yy = 0; yy < bmp.Height; yy++)
                {
                    for (int xx = 0; xx < bmp.Width; xx++)
                    {
                        p = wIT[xx, yy];
                        int B = p[0];
                        int G = p[1];
                        int R = p[2];
                        int Max;
                        if (R >= G && R >= B)
                        {
                            Max = R;
                        }
                        else
                        {
                            if (G >= B)
                            {
                                Max = G;
                            }
                            else
                            {
                                Max = B;
                            }
                        }

                        int Min;
                        if (R < G && R < B)
                        {
                            Min = R;
                        }
                        else
                        {
                            if (G < B)
                            {
                                Min = G;
                            }
                            else
                            {
                                Min = B;
                            }
                        }

                        int Lig = (Max + Min) / 2;
                        p[2] = (byte)this.MonoTable[Lig, 0];
                        p[1] = (byte)this.MonoTable[Lig, 1];
                        *p = (byte)this.MonoTable[Lig, 2];
                    }
                }
            }
            wIT.Dispose();
        }

        /// <summary>
        /// 自動レベル補正をかける
        /// </summary>
        public void AutoLevelizer()
        {
            // MakeAutoLevelTable always leaves a table, so the pixels are always rewritten, and
            // any ConvTable left from MakeDrawImage is replaced.
            this.MakeAutoLevelTable(this.curImage);
            if (this.ConvTable != null)
            {
                this.MakeDrawData(this.curImage);
            }
        }

        /// <summary>
        /// 自動レベル補正用のテーブルを作る
        /// </summary>
        /// <param name="bmp">対象のビットマップ</param>
        private unsafe void MakeAutoLevelTable(Bitmap bmp)
        {
            int[] Hist = new int[256];
            int i;
            for (i = 0; i < 256; i++)
            {
                Hist[i] = 0;
            }

            this.ConvTable = new int[256, 3];
            // Reads curImage while the loop bounds come from bmp; AutoLevelizer passes curImage,
            // so both refer to the same bitmap.
            ImageTools wIT = new ImageTools(this.curImage);
            int w = bmp.Width;
            int h = bmp.Height;

            for (int yy = 0; yy < h; yy++)
            {
                for (int xx = 0; xx < w; xx++)
                {
                    byte* p = wIT[xx, yy];
                    int R = p[2];
                    int G = p[1];
                    int B = p[0];
                    // Integer luma with weights 0.3, 0.6 and 0.1; the largest result is (765 +
                    // 1530 + 255) / 10 = 255, so it always indexes Hist. For R 200, G 100, B 50 it
                    // gives 125.
                    int P = (3 * R + 6 * G + B) / 10;
                    Hist[P]++;
                }
            }

            // Thresholds at 1, 50 and 99 percent of the pixel count; for an image within the 2048
            // cap, Total·99 stays below about 415 million and fits in an int.
            int Total = w * h;
            int st0 = Total / 100;
            int st50 = Total * 50 / 100;
            int st100 = Total * 99 / 100;

            int TotalC = 0;

            int p0;
            int pos = 0;
            // Finds p0, the first level where the running count reaches 1 percent; with fewer than
            // 100 pixels st0 is 0, the loop runs once and p0 is 0.
            do
            {
                TotalC = TotalC + Hist[pos++];
            } while (TotalC < st0);
            p0 = pos - 1;
            if (pos < 256)
            {
                // The 50 percent pass only moves pos forward; its level is not kept, and the
                // running total carries on into the 99 percent search.
                do
                {
                    TotalC = TotalC + Hist[pos++];
                } while (TotalC < st50 && pos < 256);
            }

            int p100;
            if (pos < 256)
            {
                do
                {
                    TotalC = TotalC + Hist[pos++];
                } while (TotalC < st100 && pos < 256);
            }
            // p100 is the level where the running count reaches 99 percent. For 1000 pixels spread
            // five per level over 50..249, p0 = 51 and p100 = 247.
            p100 = pos - 1;

            // Stretches p0..p100 across 0..255; in the example above Scal = 255/196 ≈ 1.30. When
            // p100 equals p0 this is infinite, but the branch below gives 255 at that level and 0
            // below it, so Scal is never multiplied.
            double Scal = 255.0 / (p100 - p0);

            for (pos = 0; pos < 256; pos++)
            {
                int wVal = 0;
                // Levels below p0 map to 0, levels above p100 to 255, and levels in between rise
                // linearly; with p0 = 51 and p100 = 247, level 149 maps to 127 and level 247 to
                // 255.
                if (pos > p100 || (pos == p100 && p100 == p0))
                {
                    wVal = 255;
                }
                else
                    if (pos >= p0)
                    {
                        wVal = (int)((pos - p0) * Scal);
                    }

                this.ConvTable[pos, 0] = this.ConvTable[pos, 1]
                    = this.ConvTable[pos, 2] = wVal;
            }
            wIT.Dispose();
        }

    }
}
