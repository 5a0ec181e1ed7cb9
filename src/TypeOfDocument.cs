/*
 * Four serializable value types, each holding one document's file header, transaction record,
 * fixed-size array of detail rows and price calculation record; they differ only in which of those
 * types they hold. Detail is null until Init runs, so call Init on the variable itself before
 * writing rows.
 */
using System;
using System.Data.SqlClient;
using System.IO;

namespace EasyMit
{
	[Serializable]
	public struct TypeOfDocument
	{
		//Header
		public TypeOfFileInfo FileInfo;

		//Detail
		public TypeOfTransaction Transaction;

		public TypeOfTransactionDetail[] Detail;

		public TypeOfPriceCalcuration PriceCalc;

		/// <summary>
		/// Calling Init on a copy leaves the original's Detail null, and copies of an initialized
		/// struct share one array.
		/// </summary>
		public void Init()
		{
			// Writing a row past index 99 throws IndexOutOfRangeException; calling Init again
			// replaces the array and discards earlier rows.
			Detail = new TypeOfTransactionDetail[100];
		}
	}

    [Serializable]
    public struct TypeOfDocument3
    {
        //Header
        public TypeOfFileInfo FileInfo;

        //Detail
        public TypeOfTransaction3 Transaction;

        public TypeOfTransactionDetail3[] Detail;

        public TypeOfPriceCalcuration PriceCalc;

        public void Init()
        {
            Detail = new TypeOfTransactionDetail3[100];
        }
    }

    [Serializable]
    public struct TypeOfDocument5
    {
        //Header
        public TypeOfFileInfo FileInfo;

        //Detail
        public TypeOfTransaction3 Transaction;

        public TypeOfTransactionDetail5[] Detail;

        public TypeOfPriceCalcuration5 PriceCalc;

        public void Init()
        {
            Detail = new TypeOfTransactionDetail5[100];
        }
    }

    [Serializable]
    public struct TypeOfDocument7
    {
        //Header
        public TypeOfFileInfo FileInfo;

        //Detail
        public TypeOfTransaction3 Transaction;

        public TypeOfTransactionDetail7[] Detail;

        public TypeOfPriceCalcuration7 PriceCalc;

        public void Init()
        {
            // The capacity comes from EasyMitData.TRANSACTION_DETAIL_NUM, not the literal 100 that
            // the other variants use.
            Detail = new TypeOfTransactionDetail7[EasyMitData.TRANSACTION_DETAIL_NUM];
        }
    }
}
