/*
 * Checks ChangeTax and GetPrice of Keisan against amounts worked by hand. Doc builds a
 * TypeOfDocument7 from flat triples. Calc runs ChangeTax on it with a fresh TypeOfEnvironment7,
 * asserts that it succeeded and returns syoukei, tax and goukei, so most tests compare one
 * three-element array.
 */
using Xunit;

namespace EasyMit.Tests
{
    public class KeisanTests
    {
        /// <summary>
        /// priceAndTax is read in threes (price, tax rate and line type), one Detail row per
        /// triple, so nine strings fill rows 0 to 2. A count not divisible by three throws
        /// IndexOutOfRangeException on the last partial triple.
        /// </summary>
        static TypeOfDocument7 Doc(TaxCalculationBasis basis, RoundProcessing round, bool taxIncluded, params string[] priceAndTax)
        {
            var doc = new TypeOfDocument7();
            doc.Init();
            doc.PriceCalc.TaxCalculation = basis;
            doc.PriceCalc.TaxRound = round;
            doc.PriceCalc.isTaxIncluded = taxIncluded;
            for (int i = 0; i < priceAndTax.Length; i += 3)
            {
                doc.Detail[i / 3].Price = priceAndTax[i];
                doc.Detail[i / 3].Tax = priceAndTax[i + 1];
                doc.Detail[i / 3].LineType = priceAndTax[i + 2];
            }
            return doc;
        }

        static decimal[] Calc(TypeOfDocument7 doc)
        {
            decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
            Assert.True(new Keisan().ChangeTax(doc, new TypeOfEnvironment7(), ref claim, ref syoukei, ref tax, ref goukei));
            return new[] { syoukei, tax, goukei };
        }

        /// <summary>
        /// 331 at 8% is 26.48, so RoundDown and Round give 26 and RoundUP gives 27.
        /// </summary>
        [Theory]
        [InlineData(RoundProcessing.RoundDown, 26)]
        [InlineData(RoundProcessing.Round, 26)]
        [InlineData(RoundProcessing.RoundUP, 27)]
        public void PerLineTaxIsRoundedAsSet(RoundProcessing round, int tax)
        {
            // 331 x 8% = 26.48
            Assert.Equal(new decimal[] { 331, tax, 331 + tax }, Calc(Doc(TaxCalculationBasis.RowBase, round, false, "331", "8", "T")));
        }

        [Fact]
        public void PerLineRoundsEachLineAndPerTotalRoundsEachRateOnce()
        {
            string[] lines = { "331", "8", "L", "331", "8", "L", "1000", "10", "T" };
            // per line: 26 + 26 + 100; per total: 662 x 8% = 52.96 -> 53, plus 100
            Assert.Equal(new decimal[] { 1662, 152, 1814 }, Calc(Doc(TaxCalculationBasis.RowBase, RoundProcessing.Round, false, lines)));
            // SumBase rounds the 8% total of 52.96 once, to 53, so tax and goukei each come out
            // one higher than under RowBase.
            Assert.Equal(new decimal[] { 1662, 153, 1815 }, Calc(Doc(TaxCalculationBasis.SumBase, RoundProcessing.Round, false, lines)));
        }

        [Fact]
        public void TaxIncludedPricesHoldTheirTax()
        {
            // With tax included, 1100 at 10% holds 1100 × 10 / 110 = 100 of tax, and goukei stays
            // 1100 because that tax is not added again.
            Assert.Equal(new decimal[] { 1100, 100, 1100 }, Calc(Doc(TaxCalculationBasis.RowBase, RoundProcessing.RoundDown, true, "1100", "10", "T")));
            Assert.Equal(new decimal[] { 1100, 100, 1100 }, Calc(Doc(TaxCalculationBasis.SumBase, RoundProcessing.RoundDown, true, "1100", "10", "T")));
        }

        [Fact]
        public void RefundLinesMirrorChargesAndCommentsCountNothing()
        {
            // Under RoundDown, -26.48 becomes -26, toward zero, so the refund mirrors the 331
            // charge exactly; the lines typed C and = add nothing to any total.
            var doc = Doc(TaxCalculationBasis.RowBase, RoundProcessing.RoundDown, false, "-331", "8", "T", "999", "10", "C", "500", "10", "=");
            Assert.Equal(new decimal[] { -331, -26, -357 }, Calc(doc));
        }

        [Fact]
        public void BalanceBroughtForwardIsAddedToTheTotal()
        {
            // claim is 12000 − 10000 = 2000, and goukei adds it to the line's 1000 + 100 tax,
            // giving 3100.
            var doc = Doc(TaxCalculationBasis.RowBase, RoundProcessing.RoundDown, false, "1000", "10", "T");
            doc.PriceCalc.BeforeClaimed = 12000;
            doc.PriceCalc.BeforeReceived = 10000;
            decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
            new Keisan().ChangeTax(doc, new TypeOfEnvironment7(), ref claim, ref syoukei, ref tax, ref goukei);
            Assert.Equal(2000, claim);
            Assert.Equal(3100, goukei);
        }

        [Fact]
        public void UnreadablePriceFailsTheCalculation()
        {
            decimal claim = 0, syoukei = 0, tax = 0, goukei = 0;
            var doc = Doc(TaxCalculationBasis.RowBase, RoundProcessing.RoundDown, false, "abc", "10", "T");
            Assert.False(new Keisan().ChangeTax(doc, new TypeOfEnvironment7(), ref claim, ref syoukei, ref tax, ref goukei));
        }

        [Theory]
        [InlineData(RoundProcessing.RoundDown, 333)]
        [InlineData(RoundProcessing.Round, 334)]
        [InlineData(RoundProcessing.RoundUP, 334)]
        public void LinePriceIsRoundedAsSet(RoundProcessing round, int price)
        {
            var env = new TypeOfEnvironment7();
            env.PriceRound = round;
            // 3 × 111.17 = 333.51, rounded by PriceRound of the EnvInfo set on this Keisan:
            // RoundDown gives 333, while Round and RoundUP give 334.
            Assert.Equal(price, new Keisan { EnvInfo = env }.GetPrice(3, 111.17m));
        }
    }
}
