using System;
using System.Drawing;
using System.Drawing.Printing;

namespace EasyMit
{
    /// <summary>
    /// Mono（libgdiplus）で宛名・送付状をプレビューと同じに印刷し、縦書きの文字を描くための補正。
    /// libgdiplus のプリンタ用 Graphics は、図形は PageUnit どおりに描くが、文字の位置には PageUnit と
    /// PageScale を使わず（座標をポイントとみなし、ワールド変換だけを掛ける）、ポイント指定のフォントを
    /// 96dpi で換算する。つまり 1 ポイントを 1 画素とする 96dpi の画面と同じなので、Mono のプリンタでは
    /// 画面のプレビューと同じ描き方（ページ単位はポイント、用紙の大きさもポイント、解像度 96dpi）で描く。
    /// Mono 以外では何もしない。
    /// </summary>
    internal static class MonoGraphics
    {
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>1mm のポイント数</summary>
        private const float PointsPerMM = 72f / 25.4f;

        /// <summary>
        /// 印刷の解像度を 96dpi にする。宛名の部品はラベルを拡大して描くとき Graphics.DpiY で
        /// フォントの大きさを決めるので、Mono では文字を換算する 96dpi をそこに返させる。
        /// Graphics は印刷の開始時に作られるので、BeginPrint で呼ぶ。
        /// </summary>
        internal static void UseScreenResolution(PrintDocument doc)
        {
            if (IsMono)
            {
                doc.DefaultPageSettings.PrinterResolution = new PrinterResolution { Kind = PrinterResolutionKind.Custom, X = 96, Y = 96 };
            }
        }

        /// <summary>
        /// 用紙の向きを決める。Mono は横向きの用紙を横長の PostScript に描いたうえで、CUPS にも縦の用紙と
        /// landscape を渡すので、CUPS が各ページをさらに 90 度回す（1 ページ目だけは用紙の大きさの変更で
        /// 元に戻る）。そのため 2 ページ目からは回って切れて出る。Mono では向きを使わず、用紙を横長の
        /// 大きさにし、縦向きに戻すときは縦長に戻す（Mono の用紙一覧はどれも Custom なので A4 を探しても戻らない）。
        /// </summary>
        internal static void SetLandscape(PageSettings settings, bool landscape)
        {
            PaperSize size = settings.PaperSize;
            if (IsMono && landscape == (size.Width < size.Height))
            {
                settings.PaperSize = new PaperSize(size.PaperName, size.Height, size.Width);
            }
            settings.Landscape = landscape && !IsMono;
        }

        /// <summary>
        /// ミリ単位で印刷するラベルの枠を、Mono ではポイントに直し、Graphics をポイント単位にする。
        /// LayoutData.DrawLabel はその枠に合わせて拡大するので、部品はプレビューと同じ描き方になる。
        /// （印刷可能範囲 PrintArea はミリのまま部品の CheckPrint に渡す）
        /// </summary>
        internal static void LabelInPoints(Graphics g, bool printing, ref RectangleF bounds)
        {
            if (IsMono && printing)
            {
                g.PageUnit = GraphicsUnit.Point;
                bounds = new RectangleF(bounds.X * PointsPerMM, bounds.Y * PointsPerMM, bounds.Width * PointsPerMM, bounds.Height * PointsPerMM);
            }
        }

        /// <summary>
        /// 印刷可能範囲（1/100 インチ）。Mono のプリンタは空の範囲を返すので、用紙全体とする。
        /// </summary>
        internal static RectangleF PrintableArea(PageSettings settings)
        {
            return IsMono ? new RectangleF(PointF.Empty, settings.Bounds.Size) : settings.PrintableArea;
        }

        /// <summary>
        /// 印刷のページ（1/100 インチ）を、Mono のプリンタではポイントで表した PrintPageEventArgs にし、
        /// Graphics をポイント単位にする（CrmTemplate.Print はページの大きさに合わせて拡大する）。
        /// それ以外は e をそのまま返す。
        /// </summary>
        internal static PrintPageEventArgs PageInPoints(PrintPageEventArgs e, PrintDocument doc)
        {
            if (!IsMono || doc.PrintController.IsPreview)
            {
                return e;
            }
            e.Graphics.PageUnit = GraphicsUnit.Point;
            return new PrintPageEventArgs(e.Graphics, ToPoints(e.MarginBounds), ToPoints(e.PageBounds), e.PageSettings);
        }

        private static Rectangle ToPoints(Rectangle r)
        {
            return Rectangle.Round(new RectangleF(r.X * 0.72f, r.Y * 0.72f, r.Width * 0.72f, r.Height * 0.72f));
        }

        /// <summary>
        /// DrawString と同じ。ただし Mono で縦書き（DirectionVertical）のときは、libgdiplus が文字列を
        /// ワールド座標の原点の周りに -90 度回した位置（列の左端が y、列の下端が -x）に描くので、
        /// 列の左端が x、上端が y に来る点を渡す。
        /// </summary>
        internal static void DrawVertical(this Graphics g, string s, Font font, Brush brush, float x, float y, StringFormat format)
        {
            if (!IsMono || (format.FormatFlags & StringFormatFlags.DirectionVertical) == 0)
            {
                g.DrawString(s, font, brush, x, y, format);
                return;
            }
            float length = g.MeasureString(s, font, PointF.Empty, format).Height;
            g.DrawString(s, font, brush, -(y + length), x, format);
        }

        /// <summary>
        /// 矩形に描く DrawString と同じ。Mono の縦書きでは、Alignment（上・中・下）と
        /// LineAlignment（左・中・右）で列の位置を決めて、点に描く DrawVertical で描く（1 行だけ）。
        /// </summary>
        internal static void DrawVertical(this Graphics g, string s, Font font, Brush brush, RectangleF r, StringFormat format)
        {
            if (!IsMono || (format.FormatFlags & StringFormatFlags.DirectionVertical) == 0)
            {
                g.DrawString(s, font, brush, r, format);
                return;
            }
            SizeF size = g.MeasureString(s, font, PointF.Empty, format);
            float x = r.X + (r.Width - size.Width) * (int)format.LineAlignment / 2f;
            float y = r.Y + (r.Height - size.Height) * (int)format.Alignment / 2f;
            DrawVertical(g, s, font, brush, x, y, format);
        }
    }
}
