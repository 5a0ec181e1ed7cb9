using System;

namespace EasyMit
{
  /// <summary>
  /// 見積書情報
  /// </summary>
  [Serializable]
  public struct TypeOfTransaction3
  {
    /// <summary>年</summary>
    public string Year;
    /// <summary>月</summary>
    public string Month;
    /// <summary>日</summary>
    public string Day;
    /// <summary>与信コード</summary>
    public string Code;
    /// <summary>納品書番号</summary>
    public string ReceiptNo;
    /// <summary>発生元郵便番号</summary>
    public string Post;
    /// <summary>発生元所在地</summary>
    public string Addr1;
    /// <summary>発生元所在地</summary>
    public string Addr2;
    /// <summary>発生元会社名</summary>
    public string CompanyName;
    /// <summary>発生元敬称</summary>
    public string Keisho;
    /// <summary>発生元電話番号</summary>
    public string TelNo;
    /// <summary>発生元ＦＡＸ番号</summary>
    public string FaxNo;
    /// <summary>受渡日</summary>
    public string TransDate;
    /// <summary>受渡場所</summary>
    public string TransPlace;
    /// <summary>御取引条件</summary>
    public string Precondition;
    /// <summary>有効期限</summary>
    public string Expire;
    /// <summary>フラグ：受渡日印刷</summary>
    public bool isPrtTransDate;
    /// <summary>フラグ：受渡場所印刷</summary>
    public bool isPrtTransPlace;
    /// <summary>フラグ：御取引条件印刷</summary>
    public bool isPrtPrecondition;
    /// <summary>フラグ：有効期限印刷</summary>
    public bool isPrtExpire;
    /// <summary>備考</summary>
    public string Note1;
    /// <summary>備考その２</summary>
    public string Note2;
    /// <summary>得意先名称</summary>
    public string CustomerName;
    /// <summary>得意先部署</summary>
    public string Belong;
    /// <summary>得意先役職</summary>
    public string Position;
    /// <summary>得意先フリガナ</summary>
    public string Kana;
  }
  /// <summary>
  /// 見積書明細詳細情報
  /// </summary>
  [Serializable]
  public struct TypeOfTransactionDetail
  {
    /// <summary>項目名称</summary>
    public string ItemName;
    /// <summary>数量</summary>
    public decimal Count;
    /// <summary>単位</summary>
    public string Unit;
    /// <summary>単価</summary>
    public decimal UnitPrice;
    /// <summary>金額</summary>
    public decimal Price;
    /// <summary>備考</summary>
    public string Note;
  }

  /// <summary>
  /// 見積書明細詳細情報Ver2
  /// </summary>
  [Serializable]
  public struct TypeOfTransactionDetail3
  {
    /// <summary>項目名称</summary>
    public string ItemName;
    /// <summary>数量</summary>
    public string Count;
    /// <summary>単位</summary>
    public string Unit;
    /// <summary>単価</summary>
    public string UnitPrice;
    /// <summary>金額</summary>
    public string Price;
    /// <summary>備考</summary>
    public string Note;
  }

  /// <summary>
  /// 見積書明細詳細情報Ver3
  /// </summary>
  [Serializable]
  public struct TypeOfTransactionDetail5
  {
    /// <summary>項目名称</summary>
    public string ItemName;
    /// <summary>数量</summary>
    public string Count;
    /// <summary>単位</summary>
    public string Unit;
    /// <summary>単価</summary>
    public string UnitPrice;
    /// <summary>金額</summary>
    public string Price;
    /// <summary>備考</summary>
    public string Note;
    /// <summary>消費税</summary>
    public string Tax;
  }

  /// <summary>
  /// 見積書明細詳細情報Ver4
  /// </summary>
  [Serializable]
  public struct TypeOfTransactionDetail7
  {
    /// <summary>項目名称</summary>
    public string ItemName;
    /// <summary>数量</summary>
    public string Count;
    /// <summary>単位</summary>
    public string Unit;
    /// <summary>単価</summary>
    public string UnitPrice;
    /// <summary>金額</summary>
    public string Price;
    /// <summary>備考</summary>
    public string Note;
    /// <summary>消費税</summary>
    public string Tax;
    /// <summary>行の種類</summary>
    public string LineType;
  }

}
