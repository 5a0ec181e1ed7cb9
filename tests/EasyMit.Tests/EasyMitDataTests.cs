/*
 * Round-trips data through EasyMitData's file routines. A current document goes through
 * SaveToBinaryFile and ReadDocument. An older document type, written under an older assembly name,
 * is read back converted to the current one. An item list goes through SaveCsvFromDt and
 * ReadFilesItemList in Shift_JIS, and dates go through ToJpCalendarString. Files are written to
 * the program's own data and files folders.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Xunit;

namespace EasyMit.Tests
{
    public class EasyMitDataTests
    {
        [Fact]
        public void DocumentSavedIsReadBack()
        {
            var doc = new TypeOfDocument7();
            doc.Init();
            doc.Transaction.CompanyName = "株式会社テスト";
            doc.Detail[0].ItemName = "りんご";
            doc.Detail[0].Count = "3";
            doc.Detail[0].Price = "300";
            doc.Detail[0].LineType = EasyMitData.LINETYPE_TAX_REDICED;
            doc.PriceCalc.TaxCalculation = TaxCalculationBasis.SumBase;
            string path = Path.Combine(EasyMitData.GetFilesFolderPath(), "保存テスト.EM1");
            Directory.CreateDirectory(EasyMitData.GetFilesFolderPath());

            Assert.True(EasyMitData.SaveToBinaryFile(path, doc));
            var back = EasyMitData.ReadDocument(path);

            Assert.Equal("株式会社テスト", back.Transaction.CompanyName);
            Assert.Equal("りんご", back.Detail[0].ItemName);
            Assert.Equal("300", back.Detail[0].Price);
            // The reduced-rate line type comes back as the text "L".
            Assert.Equal("L", back.Detail[0].LineType);
            Assert.Equal(TaxCalculationBasis.SumBase, back.PriceCalc.TaxCalculation);
        }

        /// <summary>Writes records as an older assembly of the program named them.</summary>
        class OldAssemblyBinder : SerializationBinder
        {
            public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                // Only the program's own types are written under the older assembly name. A null
                // name keeps the default assembly for other types, and a null typeName keeps each
                // type's own name.
                assemblyName = serializedType.Assembly == typeof(EasyMitData).Assembly ? "EasyMit6, Version=6.4.0.0, Culture=neutral, PublicKeyToken=null" : null;
                typeName = null;
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                // This binder is only used for writing; returning null leaves type resolution to
                // the formatter.
                return null;
            }
        }

        [Fact]
        public void OlderDocumentIsReadThroughTheBinderAndConverted()
        {
            var old = new TypeOfDocument5();
            old.Init();
            for (int i = 0; i < old.Detail.Length; i++)
            {
                // Every amount is blanked so that only the two lines set below carry values into
                // the conversion.
                old.Detail[i].Count = old.Detail[i].UnitPrice = old.Detail[i].Price = old.Detail[i].Tax = "";
            }
            old.Transaction.CompanyName = "旧形式商店";
            old.Detail[0].ItemName = "みかん";
            old.Detail[0].Price = "500";
            old.Detail[1].ItemName = "非課税品";
            // The test expects an explicit tax of "0" to become the no-tax line type. The first
            // line, which has no tax, is expected to get rate "8" and the normal type.
            old.Detail[1].Tax = "0";
            string path = Path.Combine(EasyMitData.GetDataFolderPath(), "old.EM1");
            using (var fs = new FileStream(path, FileMode.Create))
            {
                // The formatter writes the file directly, so ReadDocument has to resolve the older
                // assembly name and convert the older record type.
                new BinaryFormatter { Binder = new OldAssemblyBinder() }.Serialize(fs, old);
            }

            var doc = EasyMitData.ReadDocument(path);

            Assert.Equal("旧形式商店", doc.Transaction.CompanyName);
            Assert.Equal("みかん", doc.Detail[0].ItemName);
            Assert.Equal("8", doc.Detail[0].Tax);
            Assert.Equal(EasyMitData.LINETYPE_TAX_NORMAL, doc.Detail[0].LineType);
            Assert.Equal(EasyMitData.LINETYPE_TAX_NO, doc.Detail[1].LineType);
        }

        static DataTable ItemTable()
        {
            var dt = new DataTable();
            foreach (string c in new[] { "コード", "品名", "カナ", "単位", "単価", "備考" })
            {
                dt.Columns.Add(c);
            }
            return dt;
        }

        [Fact]
        public void ItemListCsvRoundTripsInShiftJisAndDropsDuplicates()
        {
            var dt = ItemTable();
            // The first row holds a comma in the name and quotes in the note; both must be quoted
            // and escaped to survive the trip.
            dt.Rows.Add("001", "ボルト, M8", "ボルト", "本", "120", "\"特注\"");
            dt.Rows.Add("002", "ナット", "ナット", "個", "30", "");
            // This row repeats row two except for its code and note; after the read only the row
            // coded 002 remains.
            dt.Rows.Add("003", "ナット", "ナット", "個", "30", "重複");
            // Saved as ItemList1.dat, which the test expects ReadFilesItemList to load into the
            // first table.
            string path = EasyMitData.GetDataFolderPath() + "\\ItemList1.dat";
            EasyMitData.SaveCsvFromDt(path, dt);
            // The kana is only found if the file was written in Shift_JIS.
            Assert.Contains("ボルト", File.ReadAllText(path, Encoding.GetEncoding("Shift_JIS")));

            var lists = new DataTable[EasyMitData.ITEM_LIST_TAB_MAX];
            for (int i = 0; i < lists.Length; i++)
            {
                lists[i] = ItemTable();
            }
            EasyMitData.ReadFilesItemList(false, ref lists, EasyMitData.GetDataFolderPath());

            Assert.Equal(2, lists[0].Rows.Count);
            Assert.Equal("ボルト, M8", lists[0].Rows[0][1]);
            Assert.Equal("\"特注\"", lists[0].Rows[0][5]);
            Assert.Equal("002", lists[0].Rows[1][0]);
        }

        [Theory]
        [InlineData(2019, 4, 30, "平成31年4月30日")]
        [InlineData(2019, 5, 1, "令和01年5月1日")]
        public void DatesAreWrittenInTheJapaneseEra(int y, int m, int d, string text)
        {
            string yy = null, mm = null, dd = null;
            Assert.Equal(text, EasyMitData.ToJpCalendarString(new DateTime(y, m, d), ref yy, ref mm, ref dd));
            // yy gets the era name and two-digit year, for example 令和01 in the second case; dd
            // gets the day without padding.
            Assert.Equal(text.Substring(0, 4), yy);
            Assert.Equal(d.ToString(), dd);
        }
    }
}
