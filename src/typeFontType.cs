namespace EasyMit
{
  /// <summary>
  /// フォントの種別
  /// </summary>
  public enum typeFontType
  {
    /// <summary>明朝</summary>
    Mincho,
    /// <summary>ゴシック</summary>
    Gothic
  }

}
