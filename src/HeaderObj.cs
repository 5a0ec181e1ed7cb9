/*
 * Layout element that only adds an image file name field.
 */
using System;

namespace EasyMit
{
    [Serializable()]
    public class HeaderObj : BasedObj
    {
        public string ImageName = ""; // 画像ファイル名

        public HeaderObj()
        {
        }
 
    }
}
