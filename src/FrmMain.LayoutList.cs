using System.Windows.Forms;
using System.Drawing.Imaging;
using Ionic.Zip;

namespace EasyMit
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// フォーム
        /// </summary>
        private static string[,] LayoutLst =
            {
                {@"Mitumori\Tate", "標準-縦.tpf",           "サンプル-縦.tpf"},
                {@"Mitumori\Yoko", "標準-横.tpf",           "サンプル-横.tpf"},
                {@"jyuryou\Tate",  "受領書標準-縦.tpf",     "受領書サンプル-縦.tpf"},
                {@"jyuryou\Yoko",  "受領書標準-横.tpf",     "受領書サンプル-横.tpf"},
                {@"Ryousyuu\Tate", "領収書標準.tpf",        "領収書サンプル.tpf"},
                {@"GouSei\Tate",   "合計請求書標準.tpf",   "合計請求書サンプル.tpf"},
                {@"GouSeiDetail\Tate","合計請求書詳細標準.tpf",   "合計請求書詳細サンプル.tpf"},
                 //ここから合計前置き用ダミー
                {@"Mitumori\Tate", "標準-縦.tpf",           "合計金額左寄せ-縦.tpf"},
                {@"Mitumori\Yoko", "標準-横.tpf",           "合計金額左寄せ-横.tpf"},
            };
    }
}
