/*
 * Holds one label layout as three object lists drawn as a fixed stack: background, then
 * address-label objects, then user objects, each painted over the one before. DrawLabel scales the
 * whole layout from LabelSize units into a target rectangle. The other methods hit-test, look up
 * or swap objects in those lists; SelectObj and SearchObj return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EasyMit
{
    public class LayoutData
    {
        public bool LandScape = false;          // 横モードフラグ
        /// <summary>
        /// Layout units for every object's Position; DrawLabel maps this size onto the target
        /// rectangle.
        /// </summary>
        public SizeF LabelSize = new SizeF(100, 148);       // ラベルサイズ

        public List<BaseObj> BackDataList = new List<BaseObj>();    // 背面データ
        public List<BaseObj> AtenaDataList = new List<BaseObj>();   // 宛名ラベルデータ
        public List<BaseObj> UserDataList = new List<BaseObj>();    // ユーザーデータ

        public LayoutData()
        {
        }

        // 枠内にラベルを作図する
        public void DrawLabel(Graphics g, RectangleF outerBounds, RectangleF PrintArea, Boolean Printing)
        {
            float wRatio = 1;
            // The bounds are passed by ref and may be adjusted before the scale is worked out.
            MonoGraphics.LabelInPoints(g, Printing, ref outerBounds);

            var wX = outerBounds.Width;
            var wY = outerBounds.Height;

            // The smaller of the two ratios is used for both axes, so the label keeps its shape:
            // 200×400 against 100×148 gives 2 and about 2.70, so the scale is 2.
            var wRateX = wX / LabelSize.Width;
            var wRateY = wY / LabelSize.Height;

            g.ResetTransform();

            //ラベルの余白を考慮する
            if (wRateX <= wRateY)
            {
                wY = (int)(LabelSize.Height * wRateX + 0.5);
                wRatio = wRateX;
            }
            else
            {
                wY = (int)(LabelSize.Width * wRateY + 0.5);
                wRatio = wRateY;
            }

            // When printing, outerBounds is taken relative to the PrintArea origin rather than to
            // the Graphics origin.
            if (Printing == true)
            {
                g.TranslateTransform(outerBounds.X - PrintArea.X, outerBounds.Y - PrintArea.Y);
            }
            else
            {
                g.TranslateTransform(outerBounds.X, outerBounds.Y);
            }
            g.ScaleTransform(wRatio, wRatio);

            // Background objects and the label frame drawn by DrawBase appear only on screen,
            // never in print output.
            if (Printing == false)
            {
                // 背面を作図
                foreach (BaseObj oObj in BackDataList)
                {
                    if (oObj.Enable == true)
                    {
                        oObj.Draw(g, wRatio, Printing);
                    }
                }
                // 枠線等宛名ラベルベースを作図
                foreach (BaseObj oObj in AtenaDataList)
                {
                    if (oObj.Enable == true)
                    {
                        oObj.DrawBase(g, wRatio);
                    }
                }
            }

            //宛名ラベル:実際に作図する範囲に限定
            foreach (BaseObj oObj in AtenaDataList)
            {
                // Only address objects that pass CheckPrint against PrintArea are drawn, both on
                // screen and in print.
                if (oObj.Enable == true && oObj.CheckPrint(PrintArea) == true)
                {
                    oObj.Draw(g, wRatio, Printing);
                }
            }

            // ユーザーデータを作図
            foreach (BaseObj oObj in UserDataList)
            {
                if (oObj.Enable == true)
                {
                    oObj.Draw(g, wRatio, Printing);
                }
            }

            // Resetting leaves the caller's Graphics without the label's translation and scale.
            g.ResetTransform();
        }

        // 枠内にあるデータを選択する
        public BaseObj SelectObj(Single X, Single Y)
        {
            // 描いた文字にも一致させるため後方から探す
            for (int i = UserDataList.Count - 1; 0 <= i; i--)
            {
                BaseObj oObj = UserDataList[i];
                if (oObj.Enable == true)
                {
                    // A hit uses a half-open test, so a point on the right or bottom edge is
                    // outside; user objects are tried before address objects, and background
                    // objects are never candidates.
                    System.Drawing.RectangleF oRect = oObj.GetFrameRect();
                    if (oRect.X <= X && X < oRect.Right && oRect.Y <= Y && Y < oRect.Bottom)
                    {
                        return oObj;
                    }
                }
            }

            // 描いた文字にも一致させるため後方から探す
            for (int i = AtenaDataList.Count - 1; 0 <= i; i--)
            {
                BaseObj oObj = AtenaDataList[i];
                if (oObj.Enable == true)
                {
                    System.Drawing.RectangleF oRect = oObj.GetFrameRect();
                    if (oRect.X <= X && X < oRect.Right && oRect.Y <= Y && Y < oRect.Bottom)
                    {
                        return oObj;
                    }
                }
            }
            return null;
        }

        // 宛名データを検索する
        public BaseObj SearchObj(String DataName, Boolean bSender)
        {
            // Only the first address object matching both DataName and the sender flag is
            // returned.
            foreach (BaseObj oObj in AtenaDataList)
            {
                if (oObj.DataName == DataName && oObj.bSenderData == bSender)
                {
                    return oObj;
                }
            }
            return null;
        }

        // 宛名データを置き換える
        public Boolean ReplaceObj(BaseObj NewObj)
        {
            // The replacement is made in place, so drawing order is kept; only the first match
            // changes, and false means the list is untouched.
            for (int i = 0; i < AtenaDataList.Count; i++)
            {
                BaseObj oObj = AtenaDataList[i];
                if (oObj.DataName == NewObj.DataName && oObj.bSenderData == NewObj.bSenderData)
                {
                    AtenaDataList[i] = NewObj;
                    return true;
                }
            }
            return false;
        }
    }
}
