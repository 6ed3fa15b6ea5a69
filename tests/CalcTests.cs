/*
 * Checks the figures of Calc's static tax helpers and of its CalculateTDS method across financial
 * years written as six-digit numbers such as 202425. The checks cover each part of the result: raw
 * tax, rebate under 87A, tax after rebate, surcharge and cess. Most cases call the helpers
 * directly with a year, category, regime and amount, while the CalculateTDS cases read back the
 * instance properties it fills. Slab-text cases switch the thread culture to en-IN around their
 * assertions, and the assembly attribute makes the tests run one at a time.
 */
using System.Data;
using System.Globalization;
using System.Threading;
using RENLEZA.TDS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Expected figures are worked by hand from each year's slabs.
    public class CalcTests
    {
        const Const.EnumCategory Others = Const.EnumCategory.Others;
        const Const.EnumTaxRegime Old = Const.EnumTaxRegime.OldRegime;
        const Const.EnumTaxRegime New = Const.EnumTaxRegime.NewRegime;

        // Amounts show in lakh-style groups, e.g. 2,50,001, under the Indian culture.
        static void InIndianCulture(System.Action test)
        {
            // The current culture is kept so it can be put back; without that, later tests on this
            // thread would format amounts with lakh grouping.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
            try
            {
                test();
            }
            finally
            {
                // Restoring in finally means a failing assertion inside the test still leaves the
                // thread's culture as it was.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void CalculateTDS_OldRegimeOverload_FillsEveryPart()
        {
            Calc calc = new Calc();
            // 2018-19, 12 lakh: 12500 + 100000 + 60000 = 172500; no rebate above 3.5 lakh,
            // no surcharge up to 50 lakh, cess 4%.
            Assert.True(calc.CalculateTDS(201819, Others, 1200000m));
            Assert.Equal(172500m, calc.RawIncomeTax);
            Assert.Equal(0m, calc.RebateUS87A);
            // IncomeTax is the raw tax less the rebate, here 172500 - 0.
            Assert.Equal(172500m, calc.IncomeTax);
            Assert.Equal(0m, calc.Surcharge);
            Assert.Equal(6900m, calc.EducationCess);
        }

        [Fact]
        public void CalculateTDS_RegimeOverload_UsesTheRegimeAndItsRebateAndSurcharge()
        {
            Calc calc = new Calc();
            // 2024-25 new regime, 7.1 lakh: 20000 + 1000 = 21000; relief leaves 10000 above 7 lakh.
            Assert.True(calc.CalculateTDS(202425, Others, New, 710000m));
            Assert.Equal(21000m, calc.RawIncomeTax);
            Assert.Equal(11000m, calc.RebateUS87A);
            Assert.Equal(10000m, calc.IncomeTax);
            // Cess is 4% of the 10000 left after the rebate, so 400.
            Assert.Equal(400m, calc.EducationCess);

            // 2024-25 old regime, 60 lakh: 112500 + 1500000 = 1612500; surcharge 10% = 161250;
            // cess 4% of 1773750 = 70950.
            Assert.True(calc.CalculateTDS(202425, Others, Old, 6000000m));
            Assert.Equal(1612500m, calc.IncomeTax);
            Assert.Equal(161250m, calc.Surcharge);
            Assert.Equal(70950m, calc.EducationCess);
        }

        [Fact]
        public void CalculateIncomeTax_TakesOffTheRebate()
        {
            // 2016-17, 4.5 lakh: 20000 less the 5000 rebate.
            Assert.Equal(15000m, Calc.CalculateIncomeTax(201617, Others, 450000m));
            // 2024-25, 6.5 lakh: new regime 17500, all rebated; old regime 42500, no rebate above 5 lakh.
            Assert.Equal(0m, Calc.CalculateIncomeTax(202425, Others, New, 650000m));
            Assert.Equal(42500m, Calc.CalculateIncomeTax(202425, Others, Old, 650000m));
        }

        [Fact]
        public void CalculateRawIncomeTax_OldNewAndDispatch()
        {
            // 2008-09 woman, 6 lakh: 12000 + 40000 + 30000.
            Assert.Equal(82000m, Calc.CalculateRawIncomeTax_OldRegime(200809, Const.EnumCategory.Woman, 600000m));
            // 2011-12 over 80, 9 lakh: 60000 + 30000.
            Assert.Equal(90000m, Calc.CalculateRawIncomeTax(201112, Const.EnumCategory.SeniorCitizen80, 900000m));
            // 2021-22 new regime, 16 lakh: 12500 + 25000 + 37500 + 50000 + 62500 + 30000.
            Assert.Equal(217500m, Calc.CalculateRawIncomeTax_NewRegime(202122, Others, 1600000m));
            Assert.Equal(217500m, Calc.CalculateRawIncomeTax(202122, Others, New, 1600000m));
            // Called directly, the new-regime computation gives 0 before 2020-21, whereas the
            // dispatching overload above falls back to the old-regime slabs.
            Assert.Equal(0m, Calc.CalculateRawIncomeTax_NewRegime(201920, Others, 1000000m));
        }

        [Fact]
        public void NewRegimeBefore202021_IsComputedAsTheOldRegime()
        {
            // 2019-20, 10 lakh: 12500 + 100000.
            Assert.Equal(112500m, Calc.CalculateRawIncomeTax(201920, Others, New, 1000000m));
            Calc calc = new Calc();
            // CalculateTDS takes the same fallback, and at 10 lakh no rebate applies, so IncomeTax
            // equals the raw 112500.
            Assert.True(calc.CalculateTDS(201920, Others, New, 1000000m));
            Assert.Equal(112500m, calc.IncomeTax);
        }

        [Fact]
        public void CalculateRebateUS87A_CapsByYearAndRegime()
        {
            // The rebate is the smaller of the tax and the year's cap: a 2000 cap against a tax of
            // 28000 gives 2000.
            Assert.Equal(2000m, Calc.CalculateRebateUS87A(201314, 480000m, 28000m, Old));
            // When the tax of 1500 is below the cap, the whole tax is rebated.
            Assert.Equal(1500m, Calc.CalculateRebateUS87A(201314, 480000m, 1500m, Old));
            // In 2017-18 an income of 3.6 lakh is above the 3.5 lakh limit, so there is no rebate.
            Assert.Equal(0m, Calc.CalculateRebateUS87A(201718, 360000m, 5500m, Old));
            // No rebate is expected for 2012-13.
            Assert.Equal(0m, Calc.CalculateRebateUS87A(201213, 300000m, 10000m, Old));
            Assert.Equal(12500m, Calc.CalculateRebateUS87A(202324, 500000m, 12500m, Old));
            // In the new regime for 2024-25, 7 lakh is within the limit, and a tax of 30000 is
            // rebated only up to the 25000 cap.
            Assert.Equal(25000m, Calc.CalculateRebateUS87A(202425, 700000m, 30000m, New));
        }

        [Fact]
        public void CalculateRebateUS87A_NewRegimeReliefJustAbove7Lakh()
        {
            // Tax above the excess over 7 lakh is rebated; past the point where the excess
            // reaches the tax, nothing is.
            Assert.Equal(7000m, Calc.CalculateRebateUS87A(202324, 720000m, 27000m, New));
            // At 7.5 lakh the excess of 50000 exceeds the tax of 25000, so nothing is rebated.
            Assert.Equal(0m, Calc.CalculateRebateUS87A(202425, 750000m, 25000m, New));
        }

        [Fact]
        public void CalculateRebateUS87A_202021_IsThe12500RebateUpTo5LakhUnderBothRegimes()
        {
            // 6.5 lakh is over the 5 lakh limit, so there is no rebate even under the new regime.
            Assert.Equal(0m, Calc.CalculateRebateUS87A(202021, 650000m, 20000m, New));
            Assert.Equal(10000m, Calc.CalculateRebateUS87A(202021, 450000m, 10000m, New));
            // A tax of 15000 at exactly 5 lakh is cut to the 12500 cap, so 5 lakh counts as within
            // the limit.
            Assert.Equal(12500m, Calc.CalculateRebateUS87A(202021, 500000m, 15000m, Old));
            // Through CalculateTDS, new regime, 6.5 lakh: 12500 + 15000 = 27500, none rebated.
            Calc calc = new Calc();
            Assert.True(calc.CalculateTDS(202021, Others, New, 650000m));
            Assert.Equal(27500m, calc.IncomeTax);
        }

        [Fact]
        public void CalculateSurcharge_FlatYears()
        {
            // 2007-08: 10% of 300000 once income passes 10 lakh.
            Assert.Equal(30000m, Calc.CalculateSurcharge(200708, Others, Old, 1100000m, 300000m));
            // At exactly 10 lakh the surcharge is zero, so the threshold is strictly above.
            Assert.Equal(0m, Calc.CalculateSurcharge(200708, Others, Old, 1000000m, 300000m));
            // 2011-12 has no surcharge at any income.
            Assert.Equal(0m, Calc.CalculateSurcharge(201112, Others, Old, 20000000m, 6000000m));
        }

        [Fact]
        public void CalculateSurcharge_201314To201617_ReliefAbove1Crore()
        {
            // Excess 10000: relief 7000 beats the rate on the tax.
            Assert.Equal(7000m, Calc.CalculateSurcharge(201314, Others, Old, 10010000m, 3000000m));
            // Large excess: the year's rate on the tax, 10%, 12% and 15%.
            Assert.Equal(500000m, Calc.CalculateSurcharge(201314, Others, Old, 20000000m, 5000000m));
            Assert.Equal(600000m, Calc.CalculateSurcharge(201516, Others, Old, 20000000m, 5000000m));
            Assert.Equal(750000m, Calc.CalculateSurcharge(201617, Others, Old, 20000000m, 5000000m));
            // Exactly 1 crore gives no surcharge; only income above it is charged.
            Assert.Equal(0m, Calc.CalculateSurcharge(201617, Others, Old, 10000000m, 5000000m));
        }

        [Fact]
        public void CalculateSurcharge_MarginalReliefTiers()
        {
            // 50 lakh tier: 10% of 1342500 = 134250, relief 70% of 100000.
            Assert.Equal(70000m, Calc.CalculateSurcharge(202425, Others, Old, 5100000m, 1342500m));
            // 1 crore tier: 15% of 2842500 = 426375; relief 70000 + 10% of 2812500 = 351250.
            Assert.Equal(351250m, Calc.CalculateSurcharge(202425, Others, Old, 10100000m, 2842500m));
            // 2 crore tier: 25% of 5842500 = 1460625; relief 70000 + 15% of 5812500 = 941875.
            Assert.Equal(941875m, Calc.CalculateSurcharge(202425, Others, Old, 20100000m, 5842500m));
            // 5 crore tier, old regime 37% of 14842500 = 5491725; relief 70000 + 25% of 14812500.
            Assert.Equal(3773125m, Calc.CalculateSurcharge(202425, Others, Old, 50100000m, 14842500m));
            // New regime 25% of 14720000 = 3680000 is below its relief 70000 + 25% of 14690000.
            Assert.Equal(3680000m, Calc.CalculateSurcharge(202425, Others, New, 50100000m, 14720000m));
        }

        [Fact]
        public void CalculateCess_RateByYear()
        {
            // Cess is 2% in 2005-06 and 2006-07, 3% in 2017-18 and 4% from 2018-19 on, each
            // applied to 100000 here.
            Assert.Equal(2000m, Calc.CalculateCess(200607, 100000m));
            Assert.Equal(2000m, Calc.CalculateCess(200506, 100000m));
            Assert.Equal(3000m, Calc.CalculateCess(201718, 100000m));
            Assert.Equal(4000m, Calc.CalculateCess(201819, 100000m));
        }

        [Fact]
        public void GetCapter6ALimit_AndGetStdDeduction()
        {
            // The limit named GetCapter6ALimit rises from 100000 in 2013-14 to 150000 in 2014-15.
            Assert.Equal(100000m, Calc.GetCapter6ALimit(201314));
            Assert.Equal(150000m, Calc.GetCapter6ALimit(201415));
            // Old regime: no standard deduction before 2018-19, 40000 in 2018-19 and 50000 by
            // 2024-25.
            Assert.Equal(0m, Calc.GetStdDeduction(201718, Old));
            Assert.Equal(40000m, Calc.GetStdDeduction(201819, Old));
            Assert.Equal(50000m, Calc.GetStdDeduction(202425, Old));
            Assert.Equal(0m, Calc.GetStdDeduction(200506, Old));
            // New regime: none in 2022-23, 50000 in 2023-24 and 75000 in 2024-25.
            Assert.Equal(0m, Calc.GetStdDeduction(202223, New));
            Assert.Equal(50000m, Calc.GetStdDeduction(202324, New));
            Assert.Equal(75000m, Calc.GetStdDeduction(202425, New));
        }

        [Fact]
        public void GetTaxSlabs_DisplayTexts()
        {
            InIndianCulture(() =>
            {
                DataTable dt = Calc.GetTaxSlabs(202425, Others, New);
                // The expected texts are matched exactly, trailing space and spelling included, so
                // any change to the display strings must be mirrored here.
                Assert.Equal(6, dt.Rows.Count);
                Assert.Equal("Up to Rs. 3,00,000", dt.Rows[0]["TaxSlab"]);
                Assert.Equal("Nill", dt.Rows[0]["TaxRate"]);
                Assert.Equal("Rs. 3,00,001 to Rs. 7,00,000", dt.Rows[1]["TaxSlab"]);
                Assert.Equal("5% of total income exceeding ", dt.Rows[1]["TaxRate"]);
                Assert.Equal("Rs. 15,00,001 Above", dt.Rows[5]["TaxSlab"]);
                // The base 1,40,000 is the tax on the first 15 lakh: 20000 + 30000 + 30000 + 60000
                // for the 5%, 10%, 15% and 20% bands.
                Assert.Equal("Rs. 1,40,000 + 30% of total income exceeding ", dt.Rows[5]["TaxRate"]);

                dt = Calc.GetTaxSlabs(201112, Const.EnumCategory.SeniorCitizen80, Old);
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal("Rs. 8,00,000 Above", dt.Rows[2]["TaxSlab"]);
                // For over-80 in 2011-12 nothing is taxed up to 5 lakh, so 20% of the next 3 lakh
                // gives the 60,000 base.
                Assert.Equal("Rs. 60,000 + 30% of total income exceeding ", dt.Rows[2]["TaxRate"]);
            });
        }

        [Fact]
        public void GetCessSlabs_AndGetSurchargeSlabs_Texts()
        {
            InIndianCulture(() =>
            {
                Assert.Equal("Education Cess at 2 % of (Income Tax + Surcharge)", Calc.GetCessSlabs(200506));
                Assert.Equal("Education Cess at 3 % of (Income Tax + Surcharge)", Calc.GetCessSlabs(201718));
                Assert.Equal("Education Cess at 4 % of (Income Tax + Surcharge)", Calc.GetCessSlabs(202425));
                // 2010-11 reports no surcharge, in line with the zero surcharge in 2011-12 above.
                Assert.Equal("Surcharge is Zero", Calc.GetSurchargeSlabs(201011));
                Assert.Equal("Surcharge at 15 % of (Income Tax) for income above Rs. 1,00,00,000", Calc.GetSurchargeSlabs(201617));
                // From the 2018-19 years on, the text names both tiers, 50 lakh and 1 crore, with
                // the rate of each.
                Assert.Equal("Surcharge at 10 % of (Income Tax) for income above Rs. 50,00,000 and at 15 % of (Income Tax) for income above Rs. 1,00,00,000", Calc.GetSurchargeSlabs(202425));
            });
        }
    }
}
