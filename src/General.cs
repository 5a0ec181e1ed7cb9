/*
 * Declares plain data shared across the program: enumerations for document category, figure kind,
 * rounding mode and tax basis, and structs of public fields for settings, price calculation,
 * customer, transaction, print and combined-billing data. There are no methods, so other code
 * fills, reads and copies these values. Each numbered environment and price-calculation struct
 * keeps every field name of the one before it and adds more; ItemListWidth changes type in
 * TypeOfEnvironment7. All structs except TypeOfCustomerInfo3 and GouseiInfoData are marked
 * [Serializable], so their field names and types define their stored shape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EasyMit
{
    /// <summary>
    /// 帳票の大分類を表す列挙型
    /// </summary>
    public enum LayoutFormatType
    {
        /// <summary>見積帳票</summary>
        Mitumori = 1,
        /// <summary>納品帳票</summary>
        Nouhin = 2,
        /// <summary>請求帳票</summary>
        Seikyu = 3,
        /// <summary>受領書</summary>
        Zyuryo = 4,
        /// <summary>注文書</summary>
        Chumon = 5,
        /// <summary>発注書</summary>
        Hachu = 6,
        /// <summary>領収書</summary>
        Ryousyu = 11,
        /// <summary>請求書(合計請求）</summary>
        GoukeiSeikyu = 21,
        /// <summary>宛名印刷</summary>
        Atena = 31,
    }

    /// <summary>
    /// 図形の種類を表す列挙型
    /// </summary>
    public enum FigureType
    {
        /// <summary>線を表す</summary>
        Line,
        /// <summary>矩形を表す</summary>
        Rect,
    }

    /// <summary>
    /// 端数処理の方法を表す列挙型
    /// </summary>
    public enum RoundProcessing
    {
        /// <summary>切り捨て</summary>
        RoundDown = 0,
        /// <summary>四捨五入</summary>
        Round = 1,
        /// <summary>切り上げ</summary>
        RoundUP = 2,
    }

    /// <summary>
    /// 消費税の計算基準を表す列挙型
    /// </summary>
    public enum TaxCalculationBasis
    {
        /// <summary>行単位</summary>
        RowBase = 0,
        /// <summary>合計単位</summary>
        SumBase = 1,
    }

    /// <summary>
    /// 環境設定情報
    /// </summary>
    [Serializable]
    public struct TypeOfEnvironment
    {
        /// <summary>郵便番号</summary>
        public string Post;
        /// <summary>発信者住所１</summary>
        public string Address1;
        /// <summary>発信者住所２</summary>
        public string Address2;
        /// <summary>発信者企業名</summary>
        public string CompanyName;
        /// <summary>発信者代表者</summary>
        public string Representative;
        /// <summary>発信者電話番号１</summary>
        public string Tel1;
        /// <summary>発信者電話番号２</summary>
        public string Tel2;

        /// <summary>銀行名及び支部名</summary>
        public string BankName;
        /// <summary>口座番号</summary>
        public string AccountNo;
        /// <summary>口座名</summary>
        public string AccountName;

        /// <summary>住所印を使用するかどうか</summary>
        public bool isUseAddrStamp;
        /// <summary>住所印のイメージファイル名</summary>
        public string FNameAddrStamp;


        /// <summary>社印を使用するかどうか</summary>
        public bool isUseCompanyStamp;
        /// <summary>社印のイメージファイル名</summary>
        public string FNameCorpStamp;

        /// <summary>社印の幅</summary>
        public float CompanyStampWidth;
        /// <summary>社印の高さ</summary>
        public float CompanyStampHeight;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1X;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1Y;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2X;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2Y;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3X;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3Y;

        /// <summary>消費税率</summary>
        public int TaxPercent;
        /// <summary>企業名表示用のフォントの倍率</summary>
        public int CorpNameSize;
        /// <summary>金額欄の端数処理方法</summary>
        public RoundProcessing PriceRound;
        /// <summary>「客」マークのプリントを行うかどうか</summary>
        public bool isCodePrint;

        /// <summary>文字種類（ＭＳ明朝体、HGS明朝体）</summary>
        public typeFontType FontType;

        /// <summary>
        /// The three stamp file-name fields are spelled StampFName1, then StampFname2 and
        /// StampFname3 with a lower-case n. Every later environment struct repeats these exact
        /// spellings. Renaming one here would break the name match between the variants and with
        /// any data serialized by field name. All three are null in a default-initialized struct.
        /// </summary>
        public string StampFName1;
        public string StampFname2;
        public string StampFname3;
        /// <summary>
        /// The ten title fields that follow are separate caption strings. They are null until
        /// assigned, because a struct's default leaves every string field null. Nothing here gives
        /// them a fallback value.
        /// </summary>
        public string titleUkewatashi;
        public string titleNonyu;
        public string titleShiharai;
        public string titleYoukou;
        public string titleHinmei;
        public string titleSuryo;
        public string titleTani;
        public string titleTanka;
        public string titleKingaku;
        /// <summary>
        /// titlebikou starts its second word in lower case, unlike its neighbours. Later variants
        /// repeat the same spelling, so it must be used exactly as written.
        /// </summary>
        public string titlebikou;
    }

    /// <summary>
    /// 環境設定情報
    /// </summary>
    [Serializable]
    public struct TypeOfEnvironment2
    {
        /// <summary>郵便番号</summary>
        public string Post;
        /// <summary>発信者住所１</summary>
        public string Address1;
        /// <summary>発信者住所２</summary>
        public string Address2;
        /// <summary>発信者企業名</summary>
        public string CompanyName;
        /// <summary>発信者代表者</summary>
        public string Representative;
        /// <summary>発信者電話番号１</summary>
        public string Tel1;
        /// <summary>発信者電話番号２</summary>
        public string Tel2;

        /// <summary>銀行名及び支部名</summary>
        public string BankName;
        /// <summary>口座番号</summary>
        public string AccountNo;
        /// <summary>口座名</summary>
        public string AccountName;

        /// <summary>住所印を使用するかどうか</summary>
        public bool isUseAddrStamp;
        /// <summary>住所印のイメージファイル名</summary>
        public string FNameAddrStamp;


        /// <summary>社印を使用するかどうか</summary>
        public bool isUseCompanyStamp;
        /// <summary>社印のイメージファイル名</summary>
        public string FNameCorpStamp;

        /// <summary>社印の幅</summary>
        public float CompanyStampWidth;
        /// <summary>社印の高さ</summary>
        public float CompanyStampHeight;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1X;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1Y;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2X;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2Y;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3X;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3Y;

        /// <summary>消費税率</summary>
        public int TaxPercent;
        /// <summary>企業名表示用のフォントの倍率</summary>
        public int CorpNameSize;
        /// <summary>金額欄の端数処理方法</summary>
        public RoundProcessing PriceRound;
        /// <summary>「客」マークのプリントを行うかどうか</summary>
        public bool isCodePrint;

        /// <summary>文字種類（ＭＳ明朝体、HGS明朝体）</summary>
        public typeFontType FontType;

        /// <summary>
        /// isPricePrint, isTaxPrint and isBlankPrint are the first fields this variant adds after
        /// the ones shared with TypeOfEnvironment. Each is false in a default struct.
        /// </summary>
        public bool isPricePrint;
        public bool isTaxPrint;
        public bool isBlankPrint;
        /// <summary>
        /// The stamp file-name and title fields repeat TypeOfEnvironment's names and types exactly,
        /// which keeps the two variants aligned field by field for name-based copying or
        /// serialization.
        /// </summary>
        public string StampFName1;
        public string StampFname2;
        public string StampFname3;
        public string titleUkewatashi;
        public string titleNonyu;
        public string titleShiharai;
        public string titleYoukou;
        public string titleHinmei;
        public string titleSuryo;
        public string titleTani;
        public string titleTanka;
        public string titleKingaku;
        public string titlebikou;

        /// <summary>
        /// PreviewState is a WinForms FormWindowState, whose zero value is Normal, and
        /// PreviewLocation is a System.Drawing.Point value. A default struct therefore describes a
        /// Normal-state window at 0,0.
        /// </summary>
        public FormWindowState PreviewState;
        public Point PreviewLocation;
        /// <summary>
        /// PreviewWidth and PreviewHeight are plain ints with no range kept here. Both are zero in
        /// a default struct.
        /// </summary>
        public int PreviewWidth;
        public int PreviewHeight;

        /// <summary>
        /// These print options from includeTax to hideComment have the same names, types and order
        /// as the matching fields of PrtData.
        /// </summary>
        public bool includeTax;
        public bool printOfficer;
        /// <summary>
        /// printColor, printCheckStamp and printOfficerStamp are ints rather than bools, so they
        /// can hold more than two states. No named values or range are declared for them in this
        /// struct.
        /// </summary>
        public int printColor;
        public bool LandScape;
        public bool printStampFrame;
        public int printCheckStamp;
        public int printOfficerStamp;
        /// <summary>
        /// CheckStampTitle is the only string among these print options. TypeOfEnvironment3 and
        /// later add CheckStamp2Title and CheckStamp3Title beside it.
        /// </summary>
        public string CheckStampTitle;
        public bool printRevenueStamp;
        public bool printKomeMark;
        public bool hideComment;
    }

    /// <summary>
    /// 環境設定情報
    /// </summary>
    [Serializable]
    public struct TypeOfEnvironment3
    {
        /// <summary>郵便番号</summary>
        public string Post;
        /// <summary>発信者住所１</summary>
        public string Address1;
        /// <summary>発信者住所２</summary>
        public string Address2;
        /// <summary>発信者企業名</summary>
        public string CompanyName;

        /// <summary>
        /// Belong and Position are new in this variant and sit between CompanyName and
        /// Representative. TypeOfCustomerInfo3 declares fields with the same names and types for
        /// the customer side.
        /// </summary>
        public string Belong;

        public string Position;

        /// <summary>発信者代表者</summary>
        public string Representative;
        /// <summary>発信者電話番号１</summary>
        public string Tel1;
        /// <summary>発信者電話番号２</summary>
        public string Tel2;

        /// <summary>銀行名及び支部名</summary>
        public string BankName;
        /// <summary>口座番号</summary>
        public string AccountNo;
        /// <summary>口座名</summary>
        public string AccountName;

        /// <summary>住所印を使用するかどうか</summary>
        public bool isUseAddrStamp;
        /// <summary>住所印のイメージファイル名</summary>
        public string FNameAddrStamp;

        /// <summary>社印を使用するかどうか</summary>
        public bool isUseCompanyStamp;
        /// <summary>社印のイメージファイル名</summary>
        public string FNameCorpStamp;

        /// <summary>社印の幅</summary>
        public float CompanyStampWidth;
        /// <summary>社印の高さ</summary>
        public float CompanyStampHeight;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1X;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1Y;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2X;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2Y;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3X;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3Y;

        /// <summary>消費税率</summary>
        public int TaxPercent;
        /// <summary>企業名表示用のフォントの倍率</summary>
        public int CorpNameSize;
        /// <summary>金額欄の端数処理方法</summary>
        public RoundProcessing PriceRound;
        /// <summary>「客」マークのプリントを行うかどうか</summary>
        public bool isCodePrint;

        /// <summary>文字種類（ＭＳ明朝体、HGS明朝体）</summary>
        public typeFontType FontType;

        public bool isPricePrint;
        public bool isTaxPrint;
        public bool isBlankPrint;
        /// <summary>
        /// The stamp file names and the ten title strings carry over unchanged from
        /// TypeOfEnvironment2, including the StampFname and titlebikou spellings.
        /// </summary>
        public string StampFName1;
        public string StampFname2;
        public string StampFname3;
        public string titleUkewatashi;
        public string titleNonyu;
        public string titleShiharai;
        public string titleYoukou;
        public string titleHinmei;
        public string titleSuryo;
        public string titleTani;
        public string titleTanka;
        public string titleKingaku;
        public string titlebikou;

        public FormWindowState PreviewState;
        public Point PreviewLocation;
        public int PreviewWidth;
        public int PreviewHeight;

        /// <summary>
        /// The print options up to hideComment are unchanged from TypeOfEnvironment2.
        /// CheckStamp2Title and CheckStamp3Title are appended after them rather than placed next to
        /// CheckStampTitle.
        /// </summary>
        public bool includeTax;
        public bool printOfficer;
        public int printColor;
        public bool LandScape;
        public bool printStampFrame;
        public int printCheckStamp;
        public int printOfficerStamp;
        public string CheckStampTitle;
        public bool printRevenueStamp;
        public bool printKomeMark;
        public bool hideComment;
        /// <summary>
        /// CheckStamp2Title and CheckStamp3Title extend the single CheckStampTitle of
        /// TypeOfEnvironment2 to three title strings. Both are null until assigned.
        /// </summary>
        public string CheckStamp2Title;
        public string CheckStamp3Title;

        /// <summary>
        /// The six StdTemp strings are new in this variant and are null in a default struct.
        /// TypeOfEnvironment6 adds a seventh, StdTempGouSeiMeisai.
        /// </summary>
        public string StdTempMitumoriTate;
        public string StdTempMitumoriYoko;
        public string StdTempJyuryouTate;
        public string StdTempJyuryouYoko;
        public string StdTempRyousyuu;
        public string StdTempGouSei;
        /// <summary>
        /// TempEditorMaxMized is a bool paired with TempEditorPos, a System.Drawing.Rectangle
        /// value. The default Rectangle is at 0,0 with zero width and height, so a default struct
        /// holds an empty rectangle and false.
        /// </summary>
        public bool TempEditorMaxMized;
        public Rectangle TempEditorPos;

        /// <summary>
        /// The width arrays are reference fields. Copying the struct copies only the references, so
        /// both copies share and change the same arrays. A default struct holds null, not empty
        /// arrays, and no length is fixed here.
        /// </summary>
        public int[] CustomerListWidth;
        public int[] ItemListWidth;
        public int[] Item2ListWidth;
    }

    /// <summary>
    /// 環境設定情報
    /// </summary>
    [Serializable]
    public struct TypeOfEnvironment5
    {
        /// <summary>郵便番号</summary>
        public string Post;
        /// <summary>発信者住所１</summary>
        public string Address1;
        /// <summary>発信者住所２</summary>
        public string Address2;
        /// <summary>発信者企業名</summary>
        public string CompanyName;
        /// <summary>発信者所属</summary>
        public string Belong;
        /// <summary>発信者役職</summary>
        public string Position;
        /// <summary>発信者代表者</summary>
        public string Representative;
        /// <summary>発信者電話番号１</summary>
        public string Tel1;
        /// <summary>発信者電話番号２</summary>
        public string Tel2;

        /// <summary>銀行名及び支部名</summary>
        public string BankName;
        /// <summary>口座番号</summary>
        public string AccountNo;
        /// <summary>口座名</summary>
        public string AccountName;

        /// <summary>住所印を使用するかどうか</summary>
        public bool isUseAddrStamp;
        /// <summary>住所印のイメージファイル名</summary>
        public string FNameAddrStamp;

        /// <summary>社印を使用するかどうか</summary>
        public bool isUseCompanyStamp;
        /// <summary>社印のイメージファイル名</summary>
        public string FNameCorpStamp;

        /// <summary>社印の幅</summary>
        public float CompanyStampWidth;
        /// <summary>社印の高さ</summary>
        public float CompanyStampHeight;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1X;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1Y;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2X;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2Y;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3X;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3Y;

        /// <summary>消費税率</summary>
        public int TaxPercent;
        /// <summary>企業名表示用のフォントの倍率</summary>
        public int CorpNameSize;
        /// <summary>金額欄の端数処理方法</summary>
        public RoundProcessing PriceRound;
        /// <summary>「客」マークのプリントを行うかどうか</summary>
        public bool isCodePrint;

        /// <summary>文字種類（ＭＳ明朝体、HGS明朝体）</summary>
        public typeFontType FontType;

        /// <summary>
        /// isPricePrint, isTaxPrint and isBlankPrint keep their names and types from
        /// TypeOfEnvironment3. BackColor is inserted right after them.
        /// </summary>
        public bool isPricePrint;
        public bool isTaxPrint;
        public bool isBlankPrint;
        /// <summary>
        /// BackColor is new in this variant. Its default is Color.Empty, for which IsEmpty is true,
        /// so an unassigned value can be told apart from any colour that has been set.
        /// </summary>
        public Color BackColor;
        /// <summary>
        /// Field order differs between variants: BackColor here and Belong in TypeOfEnvironment3
        /// are inserted mid-struct. Only copying by name, not by position, lines the variants up.
        /// </summary>
        public string StampFName1;
        public string StampFname2;
        public string StampFname3;
        public string titleUkewatashi;
        public string titleNonyu;
        public string titleShiharai;
        public string titleYoukou;
        public string titleHinmei;
        public string titleSuryo;
        public string titleTani;
        public string titleTanka;
        public string titleKingaku;
        public string titlebikou;

        public FormWindowState PreviewState;
        public Point PreviewLocation;
        public int PreviewWidth;
        public int PreviewHeight;

        public bool includeTax;
        public bool printOfficer;
        public int printColor;
        public bool LandScape;
        public bool printStampFrame;
        public int printCheckStamp;
        public int printOfficerStamp;
        public string CheckStampTitle;
        public bool printRevenueStamp;
        public bool printKomeMark;
        public bool hideComment;
        public string CheckStamp2Title;
        public string CheckStamp3Title;

        public string StdTempMitumoriTate;
        public string StdTempMitumoriYoko;
        public string StdTempJyuryouTate;
        public string StdTempJyuryouYoko;
        public string StdTempRyousyuu;
        public string StdTempGouSei;
        public bool TempEditorMaxMized;
        public Rectangle TempEditorPos;

        public int[] CustomerListWidth;
        public int[] ItemListWidth;
        public int[] Item2ListWidth;

        /// <summary>
        /// PrnCustomerListWidth, ShousaiListWidth and GouseiListWidth are new in this variant. Like
        /// the other width arrays, they are null by default and shared by reference between struct
        /// copies.
        /// </summary>
        public int[] PrnCustomerListWidth;
        public int[] ShousaiListWidth;
        public int[] GouseiListWidth;
    }

    /// <summary>
    /// 環境設定情報
    /// </summary>
    [Serializable]
    public struct TypeOfEnvironment6
    {
        /// <summary>郵便番号</summary>
        public string Post;
        /// <summary>発信者住所１</summary>
        public string Address1;
        /// <summary>発信者住所２</summary>
        public string Address2;
        /// <summary>発信者企業名</summary>
        public string CompanyName;
        /// <summary>発信者所属</summary>
        public string Belong;
        /// <summary>発信者役職</summary>
        public string Position;
        /// <summary>発信者代表者</summary>
        public string Representative;
        /// <summary>発信者電話番号１</summary>
        public string Tel1;
        /// <summary>発信者電話番号２</summary>
        public string Tel2;

        /// <summary>銀行名及び支部名</summary>
        public string BankName;
        /// <summary>口座番号</summary>
        public string AccountNo;
        /// <summary>口座名</summary>
        public string AccountName;

        /// <summary>住所印を使用するかどうか</summary>
        public bool isUseAddrStamp;
        /// <summary>住所印のイメージファイル名</summary>
        public string FNameAddrStamp;

        /// <summary>社印を使用するかどうか</summary>
        public bool isUseCompanyStamp;
        /// <summary>社印のイメージファイル名</summary>
        public string FNameCorpStamp;

        /// <summary>社印の幅</summary>
        public float CompanyStampWidth;
        /// <summary>社印の高さ</summary>
        public float CompanyStampHeight;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1X;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1Y;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2X;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2Y;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3X;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3Y;

        /// <summary>消費税率</summary>
        public int TaxPercent;
        /// <summary>企業名表示用のフォントの倍率</summary>
        public int CorpNameSize;
        /// <summary>金額欄の端数処理方法</summary>
        public RoundProcessing PriceRound;
        /// <summary>「客」マークのプリントを行うかどうか</summary>
        public bool isCodePrint;

        /// <summary>文字種類（ＭＳ明朝体、HGS明朝体）</summary>
        public typeFontType FontType;

        public bool isPricePrint;
        public bool isTaxPrint;
        public bool isBlankPrint;
        public Color BackColor;
        public string StampFName1;
        public string StampFname2;
        public string StampFname3;
        public string titleUkewatashi;
        public string titleNonyu;
        public string titleShiharai;
        public string titleYoukou;
        public string titleHinmei;
        public string titleSuryo;
        public string titleTani;
        public string titleTanka;
        public string titleKingaku;
        public string titlebikou;

        public FormWindowState PreviewState;
        public Point PreviewLocation;
        public int PreviewWidth;
        public int PreviewHeight;

        public bool includeTax;
        public bool printOfficer;
        public int printColor;
        public bool LandScape;
        public bool printStampFrame;
        public int printCheckStamp;
        public int printOfficerStamp;
        public string CheckStampTitle;
        public bool printRevenueStamp;
        public bool printKomeMark;
        public bool hideComment;
        public string CheckStamp2Title;
        public string CheckStamp3Title;

        public string StdTempMitumoriTate;
        public string StdTempMitumoriYoko;
        public string StdTempJyuryouTate;
        public string StdTempJyuryouYoko;
        public string StdTempRyousyuu;
        public string StdTempGouSei;
        /// <summary>
        /// StdTempGouSeiMeisai is the only field this variant adds to the fields of
        /// TypeOfEnvironment5.
        /// </summary>
        public string StdTempGouSeiMeisai;
        public bool TempEditorMaxMized;
        public Rectangle TempEditorPos;

        /// <summary>
        /// All six width arrays are still one-dimensional int[] here, so their values can be
        /// assigned straight across from TypeOfEnvironment5 by name.
        /// </summary>
        public int[] CustomerListWidth;
        public int[] ItemListWidth;
        public int[] Item2ListWidth;
        public int[] PrnCustomerListWidth;
        public int[] ShousaiListWidth;
        public int[] GouseiListWidth;
    }

    /// <summary>
    /// 環境設定情報
    /// </summary>
    [Serializable]
    public struct TypeOfEnvironment7
    {
        /// <summary>郵便番号</summary>
        public string Post;
        /// <summary>発信者住所１</summary>
        public string Address1;
        /// <summary>発信者住所２</summary>
        public string Address2;
        /// <summary>発信者企業名</summary>
        public string CompanyName;
        /// <summary>発信者所属</summary>
        public string Belong;
        /// <summary>発信者役職</summary>
        public string Position;
        /// <summary>発信者代表者</summary>
        public string Representative;
        /// <summary>発信者電話番号１</summary>
        public string Tel1;
        /// <summary>発信者電話番号２</summary>
        public string Tel2;

        /// <summary>銀行名及び支部名</summary>
        public string BankName;
        /// <summary>口座番号</summary>
        public string AccountNo;
        /// <summary>口座名</summary>
        public string AccountName;

        /// <summary>銀行名及び支部名（２件目）</summary>
        public string BankName2;
        /// <summary>口座番号（２件目）</summary>
        public string AccountNo2;
        /// <summary>口座名（２件目）</summary>
        public string AccountName2;

        /// <summary>住所印を使用するかどうか</summary>
        public bool isUseAddrStamp;
        /// <summary>住所印のイメージファイル名</summary>
        public string FNameAddrStamp;

        /// <summary>社印を使用するかどうか</summary>
        public bool isUseCompanyStamp;
        /// <summary>社印のイメージファイル名</summary>
        public string FNameCorpStamp;

        /// <summary>社印の幅</summary>
        public float CompanyStampWidth;
        /// <summary>社印の高さ</summary>
        public float CompanyStampHeight;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1X;
        /// <summary>第一位置補正</summary>
        public float CompanyStamp1Y;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2X;
        /// <summary>第二位置補正</summary>
        public float CompanyStamp2Y;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3X;
        /// <summary>第三位置補正</summary>
        public float CompanyStamp3Y;

        /// <summary>消費税率</summary>
        public int TaxPercent;
        /// <summary>
        /// isSameNoDisp is new in this variant and sits between TaxPercent and the reduced-rate
        /// fields. It is false in a default struct.
        /// </summary>
        public bool isSameNoDisp;

        /// <summary>軽減税率</summary>
        public int ReducedTaxPercent;
        /// <summary>税率区分を使用するかどうか</summary>
        public bool isUseReducedTax;

        /// <summary>企業名表示用のフォントの倍率</summary>
        public int CorpNameSize;
        /// <summary>金額欄の端数処理方法</summary>
        public RoundProcessing PriceRound;
        /// <summary>「客」マークのプリントを行うかどうか</summary>
        public bool isCodePrint;

        /// <summary>文字種類（ＭＳ明朝体、HGS明朝体）</summary>
        public typeFontType FontType;

        public bool isPricePrint;
        public bool isTaxPrint;
        public bool isBlankPrint;
        public Color BackColor;
        /// <summary>
        /// isUseGraoupName, groupNameNum and strItemListTabNames are new in this variant. The name
        /// isUseGraoupName must be used exactly as declared.
        /// </summary>
        public bool isUseGraoupName;
        public int groupNameNum;
        /// <summary>
        /// strItemListTabNames is a string array and is null by default. Nothing in the struct ties
        /// its length to groupNameNum or to either dimension of ItemListWidth.
        /// </summary>
        public string[] strItemListTabNames;
        public string StampFName1;
        public string StampFname2;
        public string StampFname3;
        public string titleUkewatashi;
        public string titleNonyu;
        public string titleShiharai;
        public string titleYoukou;
        public string titleHinmei;
        public string titleSuryo;
        public string titleTani;
        public string titleTanka;
        public string titleKingaku;
        public string titlebikou;
        /// <summary>
        /// titleBankBranch, titleBankNo and titleBankName are new caption strings. The bank data
        /// itself now comes in two sets: BankName, AccountNo and AccountName, and the same three
        /// names with the suffix 2.
        /// </summary>
        public string titleBankBranch;
        public string titleBankNo;
        public string titleBankName;

        public FormWindowState PreviewState;
        public Point PreviewLocation;
        public int PreviewWidth;
        public int PreviewHeight;

        /// <summary>
        /// These print options keep the names and types of TypeOfEnvironment6 and, as there, match
        /// PrtData field for field.
        /// </summary>
        public bool includeTax;
        public bool printOfficer;
        public int printColor;
        public bool LandScape;
        public bool printStampFrame;
        public int printCheckStamp;
        public int printOfficerStamp;
        public string CheckStampTitle;
        public bool printRevenueStamp;
        public bool printKomeMark;
        public bool hideComment;
        public string CheckStamp2Title;
        public string CheckStamp3Title;

        /// <summary>
        /// m_bUsePayDate, m_bUsePayee1 and m_PayDate are new here and also appear in PrtData with
        /// the same types. A default DateTime is DateTime.MinValue, so m_PayDate holds that value
        /// until assigned.
        /// </summary>
        public bool m_bUsePayDate;
        public bool m_bUsePayee1;
        public DateTime m_PayDate;
        /// <summary>
        /// m_strPayDate is a string kept beside the DateTime m_PayDate, and it has no counterpart
        /// in PrtData. Nothing in the struct keeps the two in step, so each must be set on its own.
        /// </summary>
        public string m_strPayDate;

        public string StdTempMitumoriTate;
        public string StdTempMitumoriYoko;
        public string StdTempJyuryouTate;
        public string StdTempJyuryouYoko;
        public string StdTempRyousyuu;
        public string StdTempGouSei;
        public string StdTempGouSeiMeisai;
        public bool TempEditorMaxMized;
        public Rectangle TempEditorPos;

        public int[] CustomerListWidth;
        /// <summary>
        /// ItemListWidth is a two-dimensional int[,] here, unlike the int[] of earlier variants.
        /// One cannot be assigned to the other, so moving data between variants must map the values
        /// element by element, using GetLength(0) and GetLength(1) for the bounds.
        /// </summary>
        public int[,] ItemListWidth;
        public int[] Item2ListWidth;
        public int[] PrnCustomerListWidth;
        public int[] ShousaiListWidth;
        public int[] GouseiListWidth;
    }

    /// <summary>
    /// ファイル情報
    /// </summary>
    [Serializable]
    public struct TypeOfFileInfo
    {
        /// <summary>ファイルバージョン</summary>
        public int Version;
        /// <summary>コメント（ヘッダ部）</summary>
        public string memo;
    }

    /// <summary>
    /// 金額計算に関する設定情報
    /// </summary>
    [Serializable]
    public struct TypeOfPriceCalcuration
    {
        /// <summary>売上請求残高</summary>
        public decimal BeforeClaimed;
        /// <summary>受領済残高</summary>
        public decimal BeforeReceived;
        /// <summary>計算基準</summary>
        public TaxCalculationBasis TaxCalculation;
        /// <summary>端数処理</summary>
        public RoundProcessing TaxRound;
        /// <summary>税込み価格表記するかどうか</summary>
        public bool isTaxIncluded;
    }

    /// <summary>
    /// 金額計算に関する設定情報
    /// </summary>
    [Serializable]
    public struct TypeOfPriceCalcuration5
    {
        /// <summary>売上請求残高</summary>
        public decimal BeforeClaimed;
        /// <summary>受領済残高</summary>
        public decimal BeforeReceived;
        /// <summary>計算基準</summary>
        public TaxCalculationBasis TaxCalculation;
        /// <summary>端数処理</summary>
        public RoundProcessing TaxRound;
        /// <summary>税込み価格表記するかどうか</summary>
        public bool isTaxIncluded;
        /// <summary>基本税率（内外税の計算で使用する）</summary>
        public int BaseTaxPercent;
    }

    /// <summary>
    /// 金額計算に関する設定情報
    /// </summary>
    [Serializable]
    public struct TypeOfPriceCalcuration7
    {
        /// <summary>売上請求残高</summary>
        public decimal BeforeClaimed;
        /// <summary>受領済残高</summary>
        public decimal BeforeReceived;
        /// <summary>計算基準</summary>
        public TaxCalculationBasis TaxCalculation;
        /// <summary>端数処理</summary>
        public RoundProcessing TaxRound;
        /// <summary>税込み価格表記するかどうか</summary>
        public bool isTaxIncluded;
        /// <summary>基本税率（内外税の計算で使用する）</summary>
        public int BaseTaxPercent;
        /// <summary>軽減税率（内外税の計算で使用する）</summary>
        public int ReducedTaxPercent;
    }

    /// <summary>
    /// 顧客情報
    /// </summary>
    public struct TypeOfCustomerInfo3
    {
        /// <summary>顧客コード</summary>
        public string Code;
        /// <summary>企業名</summary>
        public string Name;
        /// <summary>郵便番号</summary>
        public string Post;
        /// <summary>住所１</summary>
        public string Addr1;
        /// <summary>住所２</summary>
        public string Addr2;
        /// <summary>電話番号</summary>
        public string Tel;
        /// <summary>ファックス番号</summary>
        public string Fax;
        /// <summary>所属</summary>
        public string Belong;
        /// <summary>担当者名</summary>
        public string Tantou;
        /// <summary>ふりがな</summary>
        public string Kana;
        /// <summary>職位</summary>
        public string Position;
    }

    /// <summary>
    /// 取引情報
    /// </summary>
    [Serializable]
    public struct TypeOfTransaction
    {
        /// <summary>年</summary>
        public string Year;
        /// <summary>月</summary>
        public string Month;
        /// <summary>日</summary>
        public string Day;
        /// <summary>顧客コード</summary>
        public string Code;
        /// <summary>帳票番号</summary>
        public string ReceiptNo;
        /// <summary>郵便番号</summary>
        public string Post;
        /// <summary>住所１</summary>
        public string Addr1;
        /// <summary>住所２</summary>
        public string Addr2;
        /// <summary>企業名</summary>
        public string CompanyName;
        /// <summary>敬称</summary>
        public string Keisho;
        /// <summary>電話番号</summary>
        public string TelNo;
        /// <summary>FAX No.</summary>
        public string FaxNo;
        /// <summary>取引期間</summary>
        public string TransDate;
        /// <summary>取引場所</summary>
        public string TransPlace;
        /// <summary>取引条件</summary>
        public string Precondition;
        /// <summary>有効期限</summary>
        public string Expire;
        /// <summary>「取引期間」を印刷するかどうか</summary>
        public bool isPrtTransDate;
        /// <summary>「取引場所」を印刷するかどうか</summary>
        public bool isPrtTransPlace;
        /// <summary>「取引条件」を印刷するかどうか</summary>
        public bool isPrtPrecondition;
        /// <summary>「有効期限」を印刷するかどうか</summary>
        public bool isPrtExpire;
        /// <summary>特別ノート１番</summary>
        public string Note1;
        /// <summary>特別ノート２番</summary>
        public string Note2;
    }

    /// <summary>
    /// プリントに関する情報
    /// </summary>
    [Serializable]
    public struct PrtData
    {
        /// <summary>
        /// Text and the three txtPrt strings are the only fields of PrtData with no same-named
        /// counterpart in the environment structs. All four are null until assigned.
        /// </summary>
        public string Text;
        public string txtPrtTitle;
        public string txtPrtComment;
        public string txtPrtSumTitle;
        /// <summary>
        /// From includeTax to m_PayDate, these fields have the same names and types as the print
        /// options of TypeOfEnvironment7, without m_strPayDate. A value can therefore be copied
        /// across field by field.
        /// </summary>
        public bool includeTax;
        public bool printOfficer;
        public int printColor;
        public bool LandScape;
        public bool printStampFrame;
        public int printCheckStamp;
        public int printOfficerStamp;
        public string CheckStampTitle;
        public bool printRevenueStamp;
        public bool printKomeMark;
        public bool hideComment;
        public string CheckStamp2Title;
        public string CheckStamp3Title;

        /// <summary>
        /// In a default PrtData, both flags are false and m_PayDate equals DateTime.MinValue.
        /// </summary>
        public bool m_bUsePayDate;
        public bool m_bUsePayee1;
        public DateTime m_PayDate;
    }

    /// <summary>
    /// 合成請求情報
    /// </summary>
    public struct GouseiInfoData
    {
        /// <summary>
        /// GouseiInfoData is not marked [Serializable], unlike PrtData. A default instance has
        /// Start false and Year and ReceiptNo null.
        /// </summary>
        public bool Start;
        /// <summary>
        /// Year and ReceiptNo are strings, like the same-named fields of TypeOfTransaction, so Year
        /// is stored as text rather than as a number.
        /// </summary>
        public string Year;
        public string ReceiptNo;
    }
}
