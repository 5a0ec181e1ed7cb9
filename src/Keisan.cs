/*
 * Computes money amounts for a document: a line price from count and unit price, and the subtotal,
 * tax and grand total from the detail lines. Every rounded value goes through Hasuu with the
 * rounding code taken from the environment or calculation data.
 */
using System;

namespace EasyMit
{
	class Keisan
	{
		public TypeOfEnvironment7 EnvInfo;

		public Keisan(){
		}

		/// <summary>
		/// Rounds count × unit price by EnvInfo.PriceRound, which must be set first: 3 × 123.45 =
		/// 370.35 becomes 370 under the round-down rule.
		/// </summary>
		public decimal GetPrice(decimal Count, decimal UnitPrice)
		{
			decimal price = 0;
			price = UnitPrice * Count;
			Hasuu((int)EnvInfo.PriceRound, ref price);
			return price;
		}

		/// <summary>
		/// Adds into syoukei, tax and goukei instead of overwriting them, so callers must pass
		/// zeros; any exception returns false, with the totals possibly partly updated.
		/// </summary>
		public bool ChangeTax(TypeOfDocument7 DocData, TypeOfEnvironment7 EnvData, ref decimal claim, ref decimal syoukei, ref decimal tax, ref decimal goukei)
		{
			try
			{
				TypeOfPriceCalcuration7 pd = DocData.PriceCalc;

				decimal[] pr = new decimal[EasyMitData.TRANSACTION_DETAIL_NUM];
				decimal[] prTax = new decimal[EasyMitData.TRANSACTION_DETAIL_NUM];
                int i = 0;

				// Comment and subtotal lines count as 0, and an empty price or tax field keeps the
				// array's initial 0.
				foreach(TypeOfTransactionDetail7 td in DocData.Detail)
				{
					if ((td.LineType == EasyMitData.LINETYPE_COMMENT) || (td.LineType == EasyMitData.LINETYPE_SYOUKEI))
					{
						pr[i] = 0;
						prTax[i] = 0;
					}
					else
					{
						if (td.Price != string.Empty)
							pr[i] = Convert.ToDecimal(td.Price);
						if (td.Tax != string.Empty)
							prTax[i] = Convert.ToDecimal(td.Tax);
					}

					syoukei += pr[i];
					i++;
				}

				Zeikei(pd, pr, prTax, (decimal)EnvData.TaxPercent, ref goukei, ref tax);

				// The amount claimed earlier minus the amount received is added to the grand
				// total.
				claim = pd.BeforeClaimed - pd.BeforeReceived;
				goukei += claim;
				return true;
			}
			catch
			{
				return false;
			}
		}
		private void Zeikei(TypeOfPriceCalcuration7 CalData, decimal[] prices, decimal[] pricesTax, decimal zeiritu, ref decimal goukei, ref decimal tax)
		{
            TaxCalculationBasis calcuBase = CalData.TaxCalculation;
			int hasu = (int)CalData.TaxRound;
            bool zeinuki = CalData.isTaxIncluded;

			// Row basis taxes each line separately: 1,000 tax-exclusive at 8 % gives 80, and 1,100
			// tax-inclusive at 10 % gives 1,100 - 1,000 = 100. Tax is rounded on the absolute
			// value and then the sign is restored, so negative lines round the same way as
			// positive ones.
			if (calcuBase == TaxCalculationBasis.RowBase)
			{
				int i = 0;
				foreach (decimal ic in prices)
				{
					bool bMin = false;

					if (ic < 0)
						bMin = true;

					decimal TotalForTax;
                    if (!zeinuki)
                    {
                        TotalForTax = Math.Abs(ic) * (pricesTax[i] / 100);
                    }
                    else
                    {
                        decimal before = Math.Abs(ic) / (1 + pricesTax[i] / 100);
						TotalForTax = Math.Abs(ic) - before;
                    }
                    
                    
					Hasuu(hasu, ref TotalForTax);

					if (bMin)
						TotalForTax *= -1;

					if (!zeinuki)
					{
						goukei += ic + TotalForTax;
					}
					else
					{
						goukei += ic;
					}

					tax += TotalForTax;
					i++;
				}
			}
			else
			{

				// 内容は税率ごとに集計
				decimal[] TaxPrice = new decimal[60];
				decimal[] tTax = new decimal[60];

				// Otherwise prices are summed per whole tax rate from 0 to 59, reading entries
				// 0-59 of both arrays; rates outside that range are skipped and fractional rates
				// are truncated.
				for (int i = 0; i < 60; i++)
				{
					if ((0 <= pricesTax[i]) && (pricesTax[i] < 60))
					{
						TaxPrice[(int)pricesTax[i]] += prices[i];
					}
				}

				// 税計算
				for(int i = 0; i < 60; i++)
				{
					bool bMin = false;

					if (TaxPrice[i] < 0)
						bMin = true;

					if (!zeinuki)
					{
						tTax[i] = Math.Abs(TaxPrice[i] * i / 100);
						Hasuu(hasu, ref tTax[i]);
					}
					else
					{
						decimal before = Math.Abs(TaxPrice[i] / (1 + i / 100m));
						tTax[i] = Math.Abs(TaxPrice[i]) - before;
					}
					
					Hasuu(hasu, ref tTax[i]);

					if (bMin)
						tTax[i] *= -1;
				}

				for (int i = 0; i < 60; i++)
				{

                    if (!zeinuki)
                    {
                        goukei += TaxPrice[i] + tTax[i];
                    }
                    else
                    {
                        goukei += TaxPrice[i];
                    }					
					tax += tTax[i];
				}
			}

		}

		/// <summary>
		/// Code 1 rounds half away from zero, 2 rounds up, and anything else rounds down: 12.5
		/// gives 13, 13 and 12.
		/// </summary>
		private void Hasuu(int hasu, ref decimal price)
		{
			if (hasu == 1)
			{
				price = Math.Round(price, 0, MidpointRounding.AwayFromZero);
			}
			else if (hasu == 2)
			{
				price = Math.Ceiling(price);
			}
			else
			{
				price = Math.Floor(price);
			}
		}
	}
}
