/*
 * Computes income tax withheld at source for one financial year from hard-coded slab tables,
 * chosen by taxpayer category and, from 202021, by old or new regime. An instance CalculateTDS
 * call runs a fixed chain: raw slab tax, then the 87A rebate capped by that tax, then surcharge on
 * the tax after rebate, then cess on tax plus surcharge. Each result is written into a field for
 * the caller to read. The static calculators can also be called alone, and the surcharge method
 * calls back into the raw-tax dispatcher to price incomes at tier boundaries. Further static
 * methods return deduction limits, a slab DataTable and sentences describing cess and surcharge,
 * split on the same year boundaries as the calculators.
 */
using System;
using System.Data;

namespace RENLEZA.TDS {
    /// <summary>
    /// Tax calculator for each financial year. Years are six-digit ints joining the two calendar
    /// years, e.g. 201718 for 2017-18. The instance CalculateTDS overloads fill the properties
    /// below. The static methods hold no state and can be called on their own.
    /// </summary>
    public class Calc {
        /// <summary>
        /// Starts empty. Inside this class it is written only by the catch blocks of the two
        /// CalculateTDS overloads, so a call that succeeds leaves any earlier message in place.
        /// </summary>
        string _ErrorMsg = "";
        /// <summary>
        /// Slab tax before rebate, surcharge and cess. Both CalculateTDS overloads use it as the
        /// cap passed to CalculateRebateUS87A.
        /// </summary>
        decimal _RawIncomeTax = 0;
        /// <summary>
        /// Raw tax minus rebate. Both the surcharge tiers and the cess base are computed from this
        /// value, not from the raw tax.
        /// </summary>
        decimal _IncomeTax = 0;
        /// <summary>
        /// Surcharge on _IncomeTax, after any marginal relief the year applies. It is 0 in years or
        /// income ranges with no surcharge.
        /// </summary>
        decimal _Surcharge = 0;
        /// <summary>
        /// Cess charged on _IncomeTax plus _Surcharge, at the year's rate from CalculateCess.
        /// </summary>
        decimal _EducationCess = 0;
        /// <summary>
        /// Rebate amount subtracted from _RawIncomeTax. It stays 0 for years 200506 to 201213,
        /// where CalculateRebateUS87A grants none.
        /// </summary>
        decimal _RebateUS87A = 0;

        /// <summary>
        /// A caller that needs to tell a fresh failure from an old one can set this to an empty
        /// string before calling CalculateTDS.
        /// </summary>
        public string ErrorMsg {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }
        /// <summary>
        /// Plain wrapper over the field. A value set here is replaced by the next CalculateTDS
        /// call, and if that call throws early it can survive next to newer values.
        /// </summary>
        public decimal RawIncomeTax {
            get { return _RawIncomeTax; }
            set { _RawIncomeTax = value; }
        }
        /// <summary>
        /// Example for 201718, category Others, old regime, income 300000: raw tax is 50000 * 0.05
        /// = 2500, the rebate is 2500, so IncomeTax is 0.
        /// </summary>
        public decimal IncomeTax {
            get { return _IncomeTax; }
            set { _IncomeTax = value; }
        }
        /// <summary>
        /// Thresholds use a strict greater-than. In the default surcharge years, an income of
        /// exactly 5000000 gives 0 here.
        /// </summary>
        public decimal Surcharge {
            get { return _Surcharge; }
            set { _Surcharge = value; }
        }
        /// <summary>
        /// Example for a 4% year: IncomeTax 50000 with no surcharge gives 2000.
        /// </summary>
        public decimal EducationCess {
            get { return _EducationCess; }
            set { _EducationCess = value; }
        }
        /// <summary>
        /// Used only as an output. Nothing in this class reads it back after CalculateTDS sets it.
        /// </summary>
        public decimal RebateUS87A {
            get { return _RebateUS87A; }
            set { _RebateUS87A = value; }
        }

        /// <summary>
        /// calculates all parameters of tds (income tax, rebate us87a, surcharge, education cess)
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pCategory">employee category, refer const.cs</param>
        /// <param name="pIncome">income amount</param>
        /// <returns></returns>
        public bool CalculateTDS(int pFinYear, Const.EnumCategory pCategory, decimal pIncome) {
            // Stays true unless the try block throws, so the method reports only whether an
            // exception occurred, not whether any tax is due.
            bool retVal = true;

            // Decimal arithmetic throws OverflowException for amounts near decimal.MaxValue. A
            // failure of that kind is turned into a false return instead of reaching the caller.
            try {
                // Order matters. The rebate needs the raw tax, surcharge is applied to the tax
                // after the rebate, and cess is applied to tax plus surcharge. This overload
                // always uses the old regime, even for years where the new regime exists.
                _RawIncomeTax = CalculateRawIncomeTax(pFinYear, pCategory, Const.EnumTaxRegime.OldRegime, pIncome);
                // The rebate threshold is checked against gross pIncome, while the cap uses the
                // raw tax just computed.
                _RebateUS87A = CalculateRebateUS87A(pFinYear, pIncome, _RawIncomeTax, Const.EnumTaxRegime.OldRegime);

                // The rebate is capped at the raw tax or the dynamic new-regime limit, so this
                // difference is never negative.
                _IncomeTax = _RawIncomeTax - _RebateUS87A;
                // pCategory and the regime are passed on because the default surcharge years
                // recompute raw tax at tier boundaries for marginal relief.
                _Surcharge = CalculateSurcharge(pFinYear, pCategory, Const.EnumTaxRegime.OldRegime, pIncome, _IncomeTax);
                // Cess base example with a 4% year: tax 100000 + surcharge 10000 = 110000, so cess
                // is 4400.
                _EducationCess = CalculateCess(pFinYear, _IncomeTax + _Surcharge);
            } catch(Exception exp) {
                // On any exception this returns false and keeps the message. Properties set before
                // the throw keep their new values, and later ones keep values from the last call.
                retVal = false;
                // Only the message text is kept. The exception type and stack trace are dropped.
                _ErrorMsg = exp.Message;
            }
            // A false result means the amount properties may mix values from this call and the
            // previous one.
            return retVal;
        }

        /// <summary>
        /// calculates all parameters of tds (income tax, rebate us87a, surcharge, education cess)
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pCategory">employee category, refer const.cs</param>
        /// <param name="pTaxRegime">old regime / new regime - refer const.cs</param>
        /// <param name="pIncome">income amount</param>
        /// <returns></returns>
        public bool CalculateTDS(int pFinYear, Const.EnumCategory pCategory, Const.EnumTaxRegime pTaxRegime, decimal pIncome) {
            // Same success flag as the old-regime overload.
            bool retVal = true;

            // Every step uses the caller's regime, so the stored properties describe one regime
            // consistently for years from 202324 on.
            try {
                // Before 202021 the regime argument is forced to the old regime inside
                // CalculateRawIncomeTax. The rebate and surcharge calls below still get the regime
                // as passed.
                _RawIncomeTax = CalculateRawIncomeTax(pFinYear, pCategory, pTaxRegime, pIncome);
                // For the listed years up to 202223 the rebate switch ignores the regime, so
                // NewRegime there gives the same rebate as OldRegime.
                _RebateUS87A = CalculateRebateUS87A(pFinYear, pIncome, _RawIncomeTax, pTaxRegime);
                
                // Never negative, since the rebate is bounded by the raw tax it is given.
                _IncomeTax = _RawIncomeTax - _RebateUS87A;
                // The regime matters here only in the default surcharge years, for the top-tier
                // rate and the boundary raw-tax call.
                _Surcharge = CalculateSurcharge(pFinYear, pCategory, pTaxRegime, pIncome, _IncomeTax);
                // Cess is computed on the sum, so any surcharge raises the cess as well.
                _EducationCess = CalculateCess(pFinYear, _IncomeTax + _Surcharge);
            } catch(Exception exp) {
                // Mirrors the other overload. Fields assigned before the failing step keep their
                // new values.
                retVal = false;
                // Overwrites any earlier message.
                _ErrorMsg = exp.Message;
            }
            // Read ErrorMsg only when this is false.
            return retVal;
        }

        /// <summary>
        /// calculates income tax on given income - incl rebate u/s 87
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pCategory">employee category, refer const.cs</param>
        /// <param name="pIncome">income amount</param>
        /// <returns></returns>
        public static decimal CalculateIncomeTax(int pFinYear, Const.EnumCategory pCategory, decimal pIncome) {
            // Static shortcut for the old regime. The result is tax after the rebate, with no
            // surcharge or cess.
            decimal retVal = CalculateRawIncomeTax(pFinYear, pCategory, Const.EnumTaxRegime.OldRegime, pIncome);
            // Example for 201617, Others, income 400000: raw tax is 150000 * 0.10 = 15000, the
            // rebate is capped at 5000, and 10000 is returned.
            decimal rebateUS87 = CalculateRebateUS87A(pFinYear, pIncome, retVal, Const.EnumTaxRegime.OldRegime);
            // The rebate cannot exceed the raw tax, so the result is zero or positive.
            retVal -= rebateUS87;
            // Nothing is stored on an instance. This static call leaves every property unchanged.
            return retVal;
        }

        /// <summary>
        /// calculates income tax on given income - incl rebate u/s 87
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pCategory">employee category, refer const.cs</param>
        /// <param name="pTaxRegime">old regime / new regime - refer const.cs</param>
        /// <param name="pIncome">income amount</param>
        /// <returns></returns>
        public static decimal CalculateIncomeTax(int pFinYear, Const.EnumCategory pCategory, Const.EnumTaxRegime pTaxRegime, decimal pIncome) {
            // Returns tax after the rebate only. Surcharge and cess are left to the caller.
            decimal retVal = CalculateRawIncomeTax(pFinYear, pCategory, pTaxRegime, pIncome);
            // Example for 202425, new regime, income 700000: raw tax is 400000 * 0.05 = 20000, the
            // rebate is min(25000, 20000) = 20000, so 0 is returned.
            decimal rebateUS87 = CalculateRebateUS87A(pFinYear, pIncome, retVal, pTaxRegime);
            // Above 700000 under the new regime, the marginal-relief rebate brings the result down
            // to at most the income over 700000.
            retVal -= rebateUS87;
            // Surcharge and cess still have to be added by the caller for the full amount.
            return retVal;
        }

        /// <summary>
        /// calculate "raw" income tax before rebate u/s 87 (old regime), surcharge and cess
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pCategory">employee category, refer const.cs</param>
        /// <param name="pIncome">income amount</param>
        /// <returns></returns>
        public static decimal CalculateRawIncomeTax_OldRegime(int pFinYear, Const.EnumCategory pCategory, decimal pIncome) {
            // Progressive slabs. Each branch adds a fixed amount to the marginal rate on the
            // excess over its lower bound. The fixed amount is the total tax of all lower slabs.
            // Any category not matched in a year block, and any negative income, returns 0.
            decimal retVal = 0;

            //2005-06 & 2006-07
            if(pFinYear == 200506 || pFinYear == 200607) {
                // Both senior categories take this branch, so for these years the two give
                // identical results.
                if(pCategory == Const.EnumCategory.SeniorCitizen60 || pCategory == Const.EnumCategory.SeniorCitizen80) {
                    // The two senior categories share slabs until 201112, where they first split.
                    if(pIncome <= 185000) {
                        // Covers negative incomes as well as the nil band, since the test is only
                        // an upper bound.
                        retVal = 0;
                    } else if(pIncome > 185000 && pIncome <= 250000) {
                        // Convert.ToDecimal keeps at most 15 significant digits of the double, so
                        // 0.20 becomes exactly 0.2. Example: income 200000 gives 15000 * 0.2 =
                        // 3000.
                        retVal = (pIncome - 185000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 250000) {
                        // 13000 is the full 20% slab: (250000 - 185000) * 0.20.
                        retVal = 13000 + (pIncome - 250000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Woman) {
                    // Woman has its own nil band, below the senior one and above the Others one,
                    // up to 201112.
                    if(pIncome <= 135000) {
                        retVal = 0;
                    } else if(pIncome > 135000 && pIncome <= 150000) {
                        // Example: income 145000 gives 10000 * 0.10 = 1000.
                        retVal = (pIncome - 135000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 150000 && pIncome <= 250000) {
                        // 1500 = (150000 - 135000) * 0.10. 21500 adds (250000 - 150000) * 0.20 =
                        // 20000.
                        retVal = 1500 + (pIncome - 150000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 250000) {
                        // Example: income 300000 gives 21500 + 50000 * 0.30 = 36500.
                        retVal = 21500 + (pIncome - 250000) * Convert.ToDecimal(0.30);
                    }
				} else if(pCategory == Const.EnumCategory.Others) {
                    // Lowest nil band of the three categories for these years.
                    if(pIncome <= 100000) {
                        retVal = 0;
                    } else if(pIncome > 100000 && pIncome <= 150000) {
                        // Example: income 120000 gives 20000 * 0.10 = 2000.
                        retVal = (pIncome - 100000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 150000 && pIncome <= 250000) {
                        // 5000 = 50000 * 10%. 25000 = 5000 + 100000 * 20%.
                        retVal = 5000 + (pIncome - 150000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 250000) {
                        // Example: income 300000 gives 25000 + 15000 = 40000.
                        retVal = 25000 + (pIncome - 250000) * Convert.ToDecimal(0.30);
                    }
                }

            //2007-08
            } else if(pFinYear == 200708) {
                // Nil band rises to 195000 for seniors in 200708. There is still no 10% band for
                // them.
                if(pCategory == Const.EnumCategory.SeniorCitizen60 || pCategory == Const.EnumCategory.SeniorCitizen80) {
                    if(pIncome <= 195000) {
                        retVal = 0;
                    } else if(pIncome > 195000 && pIncome <= 250000) {
                        retVal = (pIncome - 195000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 250000) {
                        // 11000 = (250000 - 195000) * 0.20.
                        retVal = 11000 + (pIncome - 250000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Woman) {
                    // Woman nil band of 145000 leaves a 10% band only 5000 wide.
                    if(pIncome <= 145000) {
                        retVal = 0;
                    } else if(pIncome > 145000 && pIncome <= 150000) {
                        // The widest result here is 5000 * 0.10 = 500, which is the fixed amount
                        // of the next slab.
                        retVal = (pIncome - 145000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 150000 && pIncome <= 250000) {
                        retVal = 500 + (pIncome - 150000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 250000) {
                        // 20500 = 500 + 100000 * 0.20.
                        retVal = 20500 + (pIncome - 250000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Others) {
                    // Others nil band of 110000 for 200708.
                    if(pIncome <= 110000) {
                        retVal = 0;
                    } else if(pIncome > 110000 && pIncome <= 150000) {
                        retVal = (pIncome - 110000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 150000 && pIncome <= 250000) {
                        // 4000 = 40000 * 0.10.
                        retVal = 4000 + (pIncome - 150000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 250000) {
                        // 24000 = 4000 + 100000 * 0.20.
                        retVal = 24000 + (pIncome - 250000) * Convert.ToDecimal(0.30);
                    }
                }

            //2008-09
            } else if(pFinYear == 200809) {
                // From 200809 the seniors gain a 10% band, and the top slab moves to 500000.
                if(pCategory == Const.EnumCategory.SeniorCitizen60 || pCategory == Const.EnumCategory.SeniorCitizen80) {
                    if(pIncome <= 225000) {
                        retVal = 0;
                    } else if(pIncome > 225000 && pIncome <= 300000) {
                        retVal = (pIncome - 225000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 300000 && pIncome <= 500000) {
                        // 7500 = 75000 * 0.10.
                        retVal = 7500 + (pIncome - 300000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 500000) {
                        // 47500 = 7500 for the 10% slab + 40000 for 200000 at 20%.
                        retVal = 47500 + (pIncome - 500000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Woman) {
                    // Woman nil band of 180000 for 200809.
                    if(pIncome <= 180000) {
                        retVal = 0;
                    } else if(pIncome > 180000 && pIncome <= 300000) {
                        retVal = (pIncome - 180000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 300000 && pIncome <= 500000) {
                        // 12000 = 120000 * 0.10.
                        retVal = 12000 + (pIncome - 300000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 500000) {
                        // 52000 = 12000 + 200000 * 0.20.
                        retVal = 52000 + (pIncome - 500000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Others) {
                    // Others nil band of 150000 for 200809.
                    if(pIncome <= 150000) {
                        retVal = 0;
                    } else if(pIncome > 150000 && pIncome <= 300000) {
                        retVal = (pIncome - 150000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 300000 && pIncome <= 500000) {
                        // Example: income 400000 gives 15000 + 100000 * 0.20 = 35000.
                        retVal = 15000 + (pIncome - 300000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 500000) {
                        // 55000 = 15000 (150000 at 10%) + 40000.
                        retVal = 55000 + (pIncome - 500000) * Convert.ToDecimal(0.30);
                    }
                }

            //2009-10
            } else if(pFinYear == 200910) {
                // Senior nil band of 240000 for 200910.
                if(pCategory == Const.EnumCategory.SeniorCitizen60 || pCategory == Const.EnumCategory.SeniorCitizen80) {
                    if(pIncome <= 240000) {
                        retVal = 0;
                    } else if(pIncome > 240000 && pIncome <= 300000) {
                        retVal = (pIncome - 240000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 300000 && pIncome <= 500000) {
                        // 6000 = 60000 * 0.10.
                        retVal = 6000 + (pIncome - 300000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 500000) {
                        // 46000 = 6000 + 200000 * 0.20.
                        retVal = 46000 + (pIncome - 500000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Woman) {
                    // Woman nil band of 190000 for 200910.
                    if(pIncome <= 190000) {
                        retVal = 0;
                    } else if(pIncome > 190000 && pIncome <= 300000) {
                        retVal = (pIncome - 190000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 300000 && pIncome <= 500000) {
                        // 11000 = 110000 * 0.10.
                        retVal = 11000 + (pIncome - 300000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 500000) {
                        // 51000 = 11000 + 40000.
                        retVal = 51000 + (pIncome - 500000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Others) {
                    // Others nil band of 160000 for 200910.
                    if(pIncome <= 160000) {
                        retVal = 0;
                    } else if(pIncome > 160000 && pIncome <= 300000) {
                        retVal = (pIncome - 160000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 300000 && pIncome <= 500000) {
                        // 14000 = 140000 * 0.10.
                        retVal = 14000 + (pIncome - 300000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 500000) {
                        // 54000 = 14000 + 40000.
                        retVal = 54000 + (pIncome - 500000) * Convert.ToDecimal(0.30);
                    }
                }

            //2010-11
            } else if(pFinYear == 201011) {
                // 201011 keeps the 200910 nil bands but widens the 10% band to 500000 and adds an
                // 800000 top slab.
                if(pCategory == Const.EnumCategory.SeniorCitizen60 || pCategory == Const.EnumCategory.SeniorCitizen80) {
                    if(pIncome <= 240000) {
                        retVal = 0;
                    } else if(pIncome > 240000 && pIncome <= 500000) {
                        // Example: income 400000 gives 160000 * 0.10 = 16000.
                        retVal = (pIncome - 240000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 800000) {
                        retVal = 26000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 800000) {
                        // 86000 = 26000 (260000 at 10%) + 60000 (300000 at 20%).
                        retVal = 86000 + (pIncome - 800000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Woman) {
                    // Woman slabs for 201011. 201112 repeats them unchanged.
                    if(pIncome <= 190000) {
                        retVal = 0;
                    } else if(pIncome > 190000 && pIncome <= 500000) {
                        retVal = (pIncome - 190000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 800000) {
                        // 31000 = 310000 * 0.10.
                        retVal = 31000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 800000) {
                        // 91000 = 31000 + 300000 * 0.20.
                        retVal = 91000 + (pIncome - 800000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Others) {
                    // Others nil band stays at 160000 in 201011.
                    if(pIncome <= 160000) {
                        retVal = 0;
                    } else if(pIncome > 160000 && pIncome <= 500000) {
                        retVal = (pIncome - 160000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 800000) {
                        // 34000 = 340000 * 0.10.
                        retVal = 34000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 800000) {
                        // 94000 = 34000 + 60000.
                        retVal = 94000 + (pIncome - 800000) * Convert.ToDecimal(0.30);
                    }
                }

            //2011-12
            } else if(pFinYear == 201112) {
                // From 201112 the over-80 group has its own slabs, with no 10% band.
                if(pCategory == Const.EnumCategory.SeniorCitizen80) {
                    // A negative income fails both this test and the later ones, so it also
                    // returns 0.
                    if(pIncome >= 0 && pIncome <= 500000) {
                        retVal = 0;
                    } else if(pIncome > 500000 && pIncome <= 800000) {
                        // Example: income 600000 gives 100000 * 0.20 = 20000.
                        retVal = (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 800000) {
                        // 60000 = 300000 * 20%.
                        retVal = 60000 + (pIncome - 800000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.SeniorCitizen60) {
                    // SeniorCitizen60 nil band of 250000 for 201112.
                    if(pIncome <= 250000) {
                        retVal = 0;
                    } else if(pIncome > 250000 && pIncome <= 500000) {
                        retVal = (pIncome - 250000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 800000) {
                        // 25000 = 250000 * 0.10.
                        retVal = 25000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 800000) {
                        // 85000 = 25000 + 60000.
                        retVal = 85000 + (pIncome - 800000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Woman) {
                    // Last year where Woman has a separate branch. Its slabs equal those of
                    // 201011.
                    if(pIncome <= 190000) {
                        retVal = 0;
                    } else if(pIncome > 190000 && pIncome <= 500000) {
                        retVal = (pIncome - 190000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 800000) {
                        retVal = 31000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 800000) {
                        retVal = 91000 + (pIncome - 800000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Others) {
                    // Others nil band of 180000 for 201112.
                    if(pIncome <= 180000) {
                        retVal = 0;
                    } else if(pIncome > 180000 && pIncome <= 500000) {
                        retVal = (pIncome - 180000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 800000) {
                        // 32000 = 320000 * 0.10.
                        retVal = 32000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 800000) {
                        // 92000 = 32000 + 60000.
                        retVal = 92000 + (pIncome - 800000) * Convert.ToDecimal(0.30);
                    }
                }

            //2012-13
            } else if(pFinYear == 201213) {
                // For 201213 the top slab moves from 800000 to 1000000 for every category.
                if(pCategory == Const.EnumCategory.SeniorCitizen80) {
                    if(pIncome >= 0 && pIncome <= 500000) {
                        retVal = 0;
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        // Example: income 700000 gives 200000 * 0.20 = 40000.
                        retVal = (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        // 100000 = 500000 * 20%.
                        retVal = 100000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.SeniorCitizen60) {
                    // SeniorCitizen60 nil band of 250000 in 201213.
                    if(pIncome >= 0 && pIncome <= 250000) {
                        retVal = 0;
                    } else if(pIncome > 250000 && pIncome <= 500000) {
                        retVal = (pIncome - 250000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        // 25000 = 250000 * 0.10.
                        retVal = 25000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        // 125000 = 25000 + 500000 * 0.20.
                        retVal = 125000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Others || pCategory == Const.EnumCategory.Woman) {
                    // From 201213 Woman shares the Others slabs, starting with a nil band of
                    // 200000.
                    if(pIncome <= 200000) {
                        retVal = 0;
                    } else if(pIncome > 200000 && pIncome <= 500000) {
                        retVal = (pIncome - 200000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        // 30000 = 300000 * 0.10.
                        retVal = 30000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        // 130000 = 30000 (300000 at 10%) + 100000.
                        retVal = 130000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                }

            //2013-14
            } else if(pFinYear == 201314) {
                // Every 201314 slab equals 201213. Only the rebate and surcharge differ between
                // the two years.
                if (pCategory == Const.EnumCategory.SeniorCitizen80) {
                    if (pIncome >= 0 && pIncome <= 500000) {
                        retVal = 0;
                    } else if (pIncome > 500000 && pIncome <= 1000000) {
                        retVal = (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if (pIncome > 1000000) {
                        retVal = 100000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if (pCategory == Const.EnumCategory.SeniorCitizen60) {
                    // Example: income 300000 gives 50000 * 0.10 = 5000.
                    if (pIncome >= 0 && pIncome <= 250000) {
                        retVal = 0;
                    } else if (pIncome > 250000 && pIncome <= 500000) {
                        retVal = (pIncome - 250000) * Convert.ToDecimal(0.10);
                    } else if (pIncome > 500000 && pIncome <= 1000000) {
                        retVal = 25000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if (pIncome > 1000000) {
                        retVal = 125000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if (pCategory == Const.EnumCategory.Others || pCategory == Const.EnumCategory.Woman) {
                    // Example: income 480000 gives 280000 * 0.10 = 28000, the tax used in the
                    // 201314 rebate example.
                    if (pIncome <= 200000) {
                        retVal = 0;
                    } else if (pIncome > 200000 && pIncome <= 500000) {
                        retVal = (pIncome - 200000) * Convert.ToDecimal(0.10);
                    } else if (pIncome > 500000 && pIncome <= 1000000) {
                        retVal = 30000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if (pIncome > 1000000) {
                        retVal = 130000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                }

            //2014-15 & 2015-16
            } else if(pFinYear == 201415 || pFinYear == 201516) {
                // 201415 and 201516 raise the nil bands of SeniorCitizen60 and Others.
                // SeniorCitizen80 stays unchanged.
                if(pCategory == Const.EnumCategory.SeniorCitizen80) {
                    if(pIncome >= 0 && pIncome <= 500000) {
                        retVal = 0;
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        retVal = (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        retVal = 100000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.SeniorCitizen60) {
                    // SeniorCitizen60 nil band rises to 300000.
                    if(pIncome >= 0 && pIncome <= 300000) {
                        retVal = 0;
                    } else if(pIncome > 300000 && pIncome <= 500000) {
                        retVal = (pIncome - 300000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        // 20000 = 200000 * 0.10.
                        retVal = 20000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        // 120000 = 20000 (200000 at 10%) + 100000.
                        retVal = 120000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Others || pCategory == Const.EnumCategory.Woman) {
                    // Others and Woman nil band rises to 250000.
                    if(pIncome <= 250000) {
                        retVal = 0;
                    } else if(pIncome > 250000 && pIncome <= 500000) {
                        retVal = (pIncome - 250000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        // 25000 = 250000 * 0.10.
                        retVal = 25000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        // 125000 = 25000 + 100000.
                        retVal = 125000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                }

            //2016-17
            } else if(pFinYear == 201617) {
                // 201617 repeats the 201415 slabs. The year gets its own branch although nothing
                // differs.
                if(pCategory == Const.EnumCategory.SeniorCitizen80) {
                    if(pIncome >= 0 && pIncome <= 500000) {
                        retVal = 0;
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        retVal = (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        retVal = 100000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.SeniorCitizen60) {
                    if(pIncome >= 0 && pIncome <= 300000) {
                        retVal = 0;
                    } else if(pIncome > 300000 && pIncome <= 500000) {
                        retVal = (pIncome - 300000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        retVal = 20000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        retVal = 120000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Others || pCategory == Const.EnumCategory.Woman) {
                    if(pIncome <= 250000) {
                        retVal = 0;
                    } else if(pIncome > 250000 && pIncome <= 500000) {
                        retVal = (pIncome - 250000) * Convert.ToDecimal(0.10);
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        retVal = 25000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        // Example: income 1200000 gives 125000 + 60000 = 185000.
                        retVal = 125000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                }

            //2017-18 onwards
            } else {
                // This else branch is reached by every year not matched above, including values
                // below 200506 and values that are not valid years.
                if (pCategory == Const.EnumCategory.SeniorCitizen80) {
                    if (pIncome >= 0 && pIncome <= 500000) {
                        retVal = 0;
                    } else if (pIncome > 500000 && pIncome <= 1000000) {
                        retVal = (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if (pIncome > 1000000) {
                        retVal = 100000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if (pCategory == Const.EnumCategory.SeniorCitizen60) {
                    // SeniorCitizen60 keeps the 300000 nil band.
                    if (pIncome >= 0 && pIncome <= 300000) {
                        retVal = 0;
                    } else if (pIncome > 300000 && pIncome <= 500000) {
                        // The rate drops to 5% here. 10000 below = 200000 * 5%.
                        retVal = (pIncome - 300000) * Convert.ToDecimal(0.05);
                    } else if (pIncome > 500000 && pIncome <= 1000000) {
                        retVal = 10000 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if (pIncome > 1000000) {
                        // 110000 = 10000 + 500000 * 0.20.
                        retVal = 110000 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                } else if(pCategory == Const.EnumCategory.Others || pCategory == Const.EnumCategory.Woman) {
                    // Nil band stays at 250000 for Others and Woman.
                    if(pIncome <= 250000) {
                        retVal = 0;
                    } else if(pIncome > 250000 && pIncome <= 500000) {
                        // Example: income 400000 gives 150000 * 0.05 = 7500.
                        retVal = (pIncome - 250000) * Convert.ToDecimal(0.05);
                    } else if(pIncome > 500000 && pIncome <= 1000000) {
                        // 12500 = 250000 * 0.05.
                        retVal = 12500 + (pIncome - 500000) * Convert.ToDecimal(0.20);
                    } else if(pIncome > 1000000) {
                        // Example: income 1200000 gives 112500 + 200000 * 0.30 = 172500. Here
                        // 12500 = 250000 * 5%.
                        retVal = 112500 + (pIncome - 1000000) * Convert.ToDecimal(0.30);
                    }
                }
            }

            // 0 when the category matched no branch for the year.
            return retVal;
        }

        /// <summary>
        /// calculate raw income tax from new regime (new regime - applicable from 2020-21)
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pCategory">employee category, refer const.cs</param>
        /// <param name="pIncome">income amount</param>
        /// <returns></returns>
        public static decimal CalculateRawIncomeTax_NewRegime(int pFinYear, Const.EnumCategory pCategory, decimal pIncome) {
            // New-regime slabs are the same for every category, so pCategory is not used. Years
            // before 202021 return 0.
            decimal retVal = 0;

            //2020-21 to 2022-23
            if (pFinYear < 202021) {
                // CalculateRawIncomeTax never reaches this branch because it downgrades such years
                // first. Only direct callers see this 0.
                retVal = 0;
            } else if (pFinYear >= 202021 && pFinYear < 202324) {
                // This band covers 202021, 202122 and 202223, plus any integer between them.
                if (pIncome <= 250000) {
                    retVal = 0;
                } else if (pIncome > 250000 && pIncome <= 500000) {
                    // Example: income 400000 gives 150000 * 0.05 = 7500.
                    retVal = (pIncome - 250000) * Convert.ToDecimal(0.05);
                } else if (pIncome > 500000 && pIncome <= 750000) {
                    // 12500 = 250000 * 0.05.
                    retVal = 12500 + (pIncome - 500000) * Convert.ToDecimal(0.10);
                } else if (pIncome > 750000 && pIncome <= 1000000) {
                    // 37500 = 12500 + 250000 * 0.10.
                    retVal = 37500 + (pIncome - 750000) * Convert.ToDecimal(0.15);
                } else if (pIncome > 1000000 && pIncome <= 1250000) {
                    // 75000 = 37500 + 250000 * 0.15.
                    retVal = 75000 + (pIncome - 1000000) * Convert.ToDecimal(0.20);
                } else if (pIncome > 1250000 && pIncome <= 1500000) {
                    // 125000 = 75000 + 250000 * 0.20.
                    retVal = 125000 + (pIncome - 1250000) * Convert.ToDecimal(0.25);
                } else if (pIncome > 1500000) {
                    // 187500 is the sum of the five lower slabs: 12500 + 25000 + 37500 + 50000 +
                    // 62500.
                    retVal = 187500 + (pIncome - 1500000) * Convert.ToDecimal(0.30);
                }

            //2023-24    
            } else if (pFinYear == 202324) {
                // 202324 uses 300000-wide bands and drops the 25% slab.
                if (pIncome <= 300000) {
                    retVal = 0;
                } else if (pIncome > 300000 && pIncome <= 600000) {
                    retVal = (pIncome - 300000) * Convert.ToDecimal(0.05);
                } else if (pIncome > 600000 && pIncome <= 900000) {
                    // 15000 = 300000 * 0.05.
                    retVal = 15000 + (pIncome - 600000) * Convert.ToDecimal(0.10);
                } else if (pIncome > 900000 && pIncome <= 1200000) {
                    // 45000 = 15000 + 30000.
                    retVal = 45000 + (pIncome - 900000) * Convert.ToDecimal(0.15);
                } else if (pIncome > 1200000 && pIncome <= 1500000) {
                    // 90000 = 45000 + 300000 * 0.15.
                    retVal = 90000 + (pIncome - 1200000) * Convert.ToDecimal(0.20);
                } else if (pIncome > 1500000) {
                    // 150000 = 90000 + 300000 * 20%.
                    retVal = 150000 + (pIncome - 1500000) * Convert.ToDecimal(0.30);
                }

            //2024-25
            } else if (pFinYear >= 202425) {
                // Open-ended: every year from 202425 on uses these slabs.
                if (pIncome <= 300000) {
                    retVal = 0;
                } else if (pIncome > 300000 && pIncome <= 700000) {
                    retVal = (pIncome - 300000) * Convert.ToDecimal(0.05);
                } else if (pIncome > 700000 && pIncome <= 1000000) {
                    // 20000 = 400000 * 0.05.
                    retVal = 20000 + (pIncome - 700000) * Convert.ToDecimal(0.10);
                } else if (pIncome > 1000000 && pIncome <= 1200000) {
                    // 50000 = 20000 + 300000 * 0.10.
                    retVal = 50000 + (pIncome - 1000000) * Convert.ToDecimal(0.15);
                } else if (pIncome > 1200000 && pIncome <= 1500000) {
                    // 80000 = 50000 + 200000 * 0.15.
                    retVal = 80000 + (pIncome - 1200000) * Convert.ToDecimal(0.20);
                } else if (pIncome > 1500000) {
                    // Example: income 1600000 gives 140000 + 100000 * 0.30 = 170000.
                    retVal = 140000 + (pIncome - 1500000) * Convert.ToDecimal(0.30);
                }
            }

            // For any regime year, incomes at or below the nil band and negative incomes return 0.
            return retVal;
        }

        /// <summary>
        /// calculate raw income tax from income
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pCategory">employee category, refer const.cs</param>
        /// <param name="pTaxRegime">old regime / new regime - refer const.cs</param>
        /// <param name="pIncome">income amount</param>
        /// <returns></returns>
        public static decimal CalculateRawIncomeTax(int pFinYear, Const.EnumCategory pCategory, Const.EnumTaxRegime pTaxRegime, decimal pIncome) {
            // The new regime does not exist before 202021, so the request is downgraded to the old
            // regime instead of returning the zero that the new-regime method would give.
            if(pFinYear < 202021) {
                // Example: 201920 with NewRegime is priced on the old-regime slabs for that year.
                pTaxRegime = Const.EnumTaxRegime.OldRegime;
            }
            // Stays 0 for a regime value that is neither case below.
            decimal retVal = 0;
            // Any other regime value leaves the result at 0.
            switch(pTaxRegime) {
                case Const.EnumTaxRegime.OldRegime:
                    // Old-regime slabs exist for every year, falling back to the latest table for
                    // unknown years.
                    retVal = CalculateRawIncomeTax_OldRegime(pFinYear, pCategory, pIncome);
                    break;
                case Const.EnumTaxRegime.NewRegime:
                    // Reached only for 202021 onward because of the downgrade above.
                    retVal = CalculateRawIncomeTax_NewRegime(pFinYear, pCategory, pIncome);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// calculate raw income tax from income (old regime)
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pCategory">employee category, refer const.cs</param>
        /// <param name="pIncome">income amount</param>
        /// <returns></returns>
        public static decimal CalculateRawIncomeTax(int pFinYear, Const.EnumCategory pCategory, decimal pIncome) {
            // No regime argument, so old-regime slabs are used for every year including 202021
            // onward.
            return CalculateRawIncomeTax_OldRegime(pFinYear, pCategory, pIncome);
        }

        /// <summary>
        /// calculate rebate u/s 87A
        /// </summary>
        /// <param name="pFinYear"></param>
        /// <param name="pIncome"></param>
        /// <param name="pIncomeTax"></param>
        /// <returns></returns>
        public static decimal CalculateRebateUS87A(int pFinYear, decimal pIncome, decimal pIncomeTax, Const.EnumTaxRegime pTaxRegime) {
            // The rebate never exceeds pIncomeTax, so tax after the rebate stays at or above zero.
            // Income above a year's threshold gets no rebate. Exception: new-regime marginal
            // relief in the default branch.
            decimal retVal = 0;

            // Switching on exact year values means any year not listed, future or past, lands in
            // the default branch.
            switch(pFinYear) {
                //2013-14, 2014-15, 2015-16
                case 201314:
                case 201415:
                case 201516:
                    // Example for 201314: income 480000 with tax 28000 gives a rebate of 2000.
                    // With tax 1500 the rebate is 1500.
                    if(pIncome <= 500000) {
                        if(pIncomeTax > 2000) { retVal = 2000; } else { retVal = pIncomeTax; }
                    }
                    // At income 500001 the rebate drops to 0, so there is no smoothing at the
                    // threshold in these years.
                    break;

                //2016-17
                case 201617:
                    // Example: income 480000, Others: raw tax 23000, rebate 5000, net 18000.
                    if(pIncome <= 500000) {
                        if(pIncomeTax > 5000) { retVal = 5000; } else { retVal = pIncomeTax; }
                    }
                    break;

                //2017-18 & 2018-19
                case 201718:
                case 201819:
                    // Example for 201718, income 350000, Others: raw tax 5000, rebate 2500, net
                    // 2500. At 350001 the rebate is 0.
                    if(pIncome <= 350000) {
                        if(pIncomeTax > 2500) { retVal = 2500; } else { retVal = pIncomeTax; }
                    }
                    break;

                //2019-20 to 2022-23
                case 201920:
                case 202021:
                case 202122:
                case 202223:
                    // Example for 201920, Others, income 500000: raw tax is exactly 12500, so the
                    // rebate is 12500 and net tax is 0.
                    if(pIncome <= 500000) {
                        if(pIncomeTax > 12500) { retVal = 12500; } else { retVal = pIncomeTax; }
                    }
                    break;
                //2005-06 to 2012-13
                case 200506:
                case 200607:
                case 200708:
                case 200809:
                case 200910:
                case 201011:
                case 201112:
                case 201213:
                    // No rebate in these years, so retVal stays 0.
                    break;

                //2023-24 onwards
                default:
                    // A regime value other than the two cases leaves the rebate at 0.
                    switch(pTaxRegime) {
                        case Const.EnumTaxRegime.OldRegime:
                            // Same 12500 cap and 500000 threshold as 201920 to 202223.
                            if(pIncome <= 500000) {
                                if(pIncomeTax > 12500) { retVal = 12500; } else { retVal = pIncomeTax; }
                            }
                            break;

                        // This is the only branch where the rebate depends on the regime.
                        case Const.EnumTaxRegime.NewRegime:
                            // Up to 700000 the rebate is capped at 25000.
                            if(pIncome <= 700000) {
                                if(pIncomeTax > 25000) { retVal = 25000; } else { retVal = pIncomeTax; }
                            } else if(pIncome > 700000) {
                                // Example for 202425, income 710000: raw tax is 20000 + 10000 *
                                // 0.10 = 21000, dif is 10000, so the rebate is 11000 and net tax
                                // is 10000.
                                decimal dif = pIncome - 700000;
                                // If the tax is already no more than the excess over 700000, no
                                // rebate is given.
                                if(pIncomeTax > dif) {
                                    retVal = pIncomeTax - dif;
                                }
                            }
                            break;
                    }
                    break;
            }

            // Lies between 0 and pIncomeTax in every branch.
            return retVal;
        }

        /// <summary>
        /// calculate surcharge amount based on income slabs
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pIncome">income amount</param>
        /// <param name="pIncomeTax">income tax</param>
        /// <returns></returns>
        public static decimal CalculateSurcharge(int pFinYear, Const.EnumCategory pCategory, Const.EnumTaxRegime pTaxRegime, decimal pIncome, decimal pIncomeTax) {
            // pIncomeTax is tax after the rebate. Income thresholds compare gross pIncome. Each
            // capped branch takes the smaller of the flat surcharge and the marginal-relief
            // amount.
            decimal retVal = 0, surcharge = 0, income = 0;
            // Used only in the default branch, where each tier adds the surcharge of the tier
            // below at its boundary.
            decimal marginalRelief = 0;
            // Holds 70% of the income above the tier's threshold, the limit relief places on the
            // extra surcharge.
            decimal marginalReliefCheck = 0;

            // Like the rebate, any year not listed falls to the default tiers.
            switch(pFinYear) {
                case 200506:
                case 200607:
                case 200708:
                case 200809:
                    // 200506 to 200809: a flat 10% of tax above 1000000 income, with no marginal
                    // relief.
                    if(pIncome > 1000000) {
                        // Example for 200809, Others, income 1200000: tax 55000 + 210000 = 265000,
                        // surcharge 26500. At exactly 1000000 the result is 0.
                        retVal = pIncomeTax * Convert.ToDecimal(0.10);
                    }
                    break;

                case 200910:
                case 201011:
                case 201112:
                case 201213:
                    // No surcharge in 200910 to 201213, whatever the income.
                    retVal = 0;
                    // Marginal relief and the tier calculation are skipped.
                    break;

                case 201314:
                    // Marginal relief caps the surcharge at 70% of the income above 10000000,
                    // which is the excess minus 30% of it. Example: excess 10000 gives diff 7000,
                    // used if it is below 10% of tax.
                    if(pIncome > 10000000) {
                        // Only income above 10000000 is subject to the relief cap in this year.
                        decimal excess = pIncome - 10000000;

                        // Despite its name, this holds 30% of the excess. It feeds diff and is not
                        // the surcharge returned.
                        surcharge = excess * Convert.ToDecimal(0.30);
                        decimal diff = excess - surcharge;
                        decimal sc10 = pIncomeTax * Convert.ToDecimal(0.10);
                        // On a tie the flat 10% is used, since diff must be strictly smaller.
                        if(diff < sc10) {
                            retVal = diff;
                        } else {
                            retVal = sc10;
                        }
                    }
                    break;

                case 201415:
                case 201516:
                    // Same 10000000 threshold as 201314.
                    if(pIncome > 10000000) {
                        decimal excess = pIncome - 10000000;

                        surcharge = excess * Convert.ToDecimal(0.30);
                        decimal diff = excess - surcharge;
                        // 12% rate for 201415 and 201516. The relief rule is the same as 201314.
                        decimal sc12 = pIncomeTax * Convert.ToDecimal(0.12);
                        // Example for 201415, Others, income 10050000: tax 125000 + 9050000 * 0.30
                        // = 2840000, 12% is 340800, diff is 35000, so 35000 is returned.
                        if(diff < sc12) {
                            retVal = diff;
                        } else {
                            retVal = sc12;
                        }
                    }
                    break;

                case 201617:
                    // Same threshold and relief as 201314, only the rate changes.
                    if(pIncome > 10000000) {
                        decimal excess = pIncome - 10000000;

                        surcharge = excess * Convert.ToDecimal(0.30);
                        decimal diff = excess - surcharge;
                        // 15% rate for 201617.
                        decimal sc15 = pIncomeTax * Convert.ToDecimal(0.15);
                        // Example, Others, income 10100000: tax 2855000, 15% is 428250, diff is
                        // 70000, so 70000 is returned.
                        if(diff < sc15) {
                            retVal = diff;
                        } else {
                            retVal = sc15;
                        }
                    }
                    break;

                // Every other year, including 201718 onward and unlisted years. Tiers are checked
                // from highest to lowest, so only one applies.
                default:
                    // Holds the flat-rate surcharge of the matched tier before relief is compared.
                    decimal tax = 0;

                    // Strict comparisons: an income exactly on a threshold is handled by the tier
                    // below.
                    if(pIncome > 50000000) {
                        if(pTaxRegime == Const.EnumTaxRegime.OldRegime) {
                            // Above 50000000 the old regime uses 37% and any other regime value
                            // uses 25%.
                            tax = pIncomeTax * Convert.ToDecimal(0.37);
                        } else {
                            // A NewRegime value gets the 25% top rate.
                            tax = pIncomeTax * Convert.ToDecimal(0.25);
                        }

                        // Excess over the 50000000 threshold.
                        income = pIncome - 50000000;
                        surcharge = income * Convert.ToDecimal(0.30);
                        // 70% of the excess, the first part of the relief limit.
                        marginalReliefCheck = income - surcharge;
                        // Relief for the top tier is 70% of the excess over 50000000 plus the 25%
                        // surcharge on raw tax at exactly 50000000. The rate for the tier below is
                        // taken at its boundary.
                        marginalRelief = CalculateRawIncomeTax(pFinYear, pCategory, pTaxRegime, 50000000) * Convert.ToDecimal(0.25);
                        // On a tie the flat-rate amount is returned.
                        if (marginalReliefCheck + marginalRelief < tax)
                            retVal = marginalReliefCheck + marginalRelief;
                        else
                            retVal = tax;
                    } else if(pIncome > 20000000) {
                        // 25% tier for income above 20000000 up to 50000000.
                        tax = pIncomeTax * Convert.ToDecimal(0.25);

                        income = pIncome - 20000000;
                        surcharge = income * Convert.ToDecimal(0.30);
                        // 70% of the excess over 20000000.
                        marginalReliefCheck = income - surcharge;
                        // Same pattern at 20000000, using the 15% rate of the tier below. This
                        // uses raw tax, not tax after rebate.
                        marginalRelief = CalculateRawIncomeTax(pFinYear, pCategory, pTaxRegime, 20000000) * Convert.ToDecimal(0.15);
                        // The relief total is returned only when it is below the flat 25% amount.
                        if (marginalReliefCheck + marginalRelief < tax)
                            retVal = marginalReliefCheck + marginalRelief;
                        else
                            retVal = tax;
                    } else if(pIncome > 10000000) {
                        // 15% tier for income above 10000000 up to 20000000.
                        tax = pIncomeTax * Convert.ToDecimal(0.15);

                        income = pIncome - 10000000;
                        surcharge = income * Convert.ToDecimal(0.30);
                        // 70% of the excess over 10000000.
                        marginalReliefCheck = income - surcharge;
                        // At 10000000 the 10% rate of the tier below is added. Example: excess
                        // 100000 gives 70000 + 10% of the boundary tax.
                        marginalRelief = CalculateRawIncomeTax(pFinYear, pCategory, pTaxRegime, 10000000) * Convert.ToDecimal(0.10);
                        // Example for 201718, Others, income 10100000: tax 2842500, flat 15% is
                        // 426375, relief is 70000 + 281250 = 351250, so 351250 is returned.
                        if (marginalReliefCheck + marginalRelief < tax)
                            retVal = marginalReliefCheck + marginalRelief;
                        else
                            retVal = tax;
                    } else if(pIncome > 5000000) {
                        // Lowest tier: 10% above 5000000. The tier below has no surcharge, so
                        // relief is only 70% of the excess.
                        tax = pIncomeTax * Convert.ToDecimal(0.10);

                        // Excess over 5000000.
                        income = pIncome - 5000000;
                        surcharge = income * Convert.ToDecimal(0.30);
                        marginalReliefCheck = income - surcharge;
                        
                        // Example for 201718, Others, income 5100000: tax 1342500, flat 10% is
                        // 134250, relief is 70000, so 70000 is returned.
                        if(marginalReliefCheck < tax) {
                            retVal = marginalReliefCheck;
                        } else {
                            retVal = tax;
                        }
                    }
                    // Income at or below 5000000 matches no tier, so retVal stays 0.
                    break;
            }

            // 0 when the year or income has no surcharge.
            return retVal;
        }

        /// <summary>
        /// calculate education cess amount at the rate of 2%, 3%, 4%
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pIncomeTax">income tax</param>
        /// <returns></returns>
        public static decimal CalculateCess(int pFinYear, decimal pIncomeTax) {
            // Rate by year: 2% for 200506 and 200607, 3% for 200708 to 201718, 4% for everything
            // else, unknown years included. GetCessSlabs must keep the same year lists.
            decimal retVal = 0;

            // Any year not listed, past or future, falls to the 4% default.
            switch(pFinYear) {
                case 200506:
                case 200607:
                    // Example: base 100000 gives 2000.
                    retVal = pIncomeTax * Convert.ToDecimal(0.02);
                    break;

                case 200708:
                case 200809:
                case 200910:
                case 201011:
                case 201112:
                case 201213:
                case 201314:
                case 201415:
                case 201516:
                case 201617:
                case 201718:
                    // Example: base 100000 gives 3000.
                    retVal = pIncomeTax * Convert.ToDecimal(0.03);
                    break;

                // Covers 201819 onward and every unlisted value.
                default:
                    // Example: 110000 * 0.04 = 4400.
                    retVal = pIncomeTax * Convert.ToDecimal(0.04);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Returns the limit as a flat amount, 100000 up to 201314 and 150000 after.
        /// </summary>
        public static decimal GetCapter6ALimit(int pFinYear) {
            decimal retVal = 0;
            // The comparison is on the integer year, so 201314 gets 100000 and 201415 gets 150000.
            // Values below 200506 also get 100000.
            if(pFinYear <= 201314) {
                retVal = 100000;
            } else {
                retVal = 150000;
            }
            return retVal;
        }

        /// <summary>
        /// Standard deduction by regime and year. The new regime has none before 202324. Any other
        /// regime value returns 0.
        /// </summary>
        public static decimal GetStdDeduction(int pFinYear, Const.EnumTaxRegime pTaxRegime) {
            decimal retVal = 0;
            // A regime value other than the two cases returns 0.
            switch(pTaxRegime) {
            case Const.EnumTaxRegime.OldRegime:
                // Years up to 201718 are listed so they give 0 instead of falling to the default.
                switch(pFinYear) {
                case 200506:
                case 200607:
                case 200708:
                case 200809:
                case 200910:
                case 201011:
                case 201112:
                case 201213:
                case 201314:
                case 201415:
                case 201516:
                case 201617:
                case 201718:
                    retVal = 0;
                    break;
                case 201819:
                    // Only 201819 has the 40000 amount.
                    retVal = 40000;
                    break;
                // Any unlisted year, as well as 201920 onward, falls to 50000.
                default:
                    // Values below 200506 also reach this default.
                    retVal = 50000;
                    break;
                }
                break;
            case Const.EnumTaxRegime.NewRegime:
                // Reset covers years before 202324, including those before the new regime exists.
                retVal = 0;
                // 50000 only for 202324. 75000 for every later year.
                if (pFinYear >= 202324) {
                    // Open-ended: 202425 and every later year get 75000.
                    if(pFinYear == 202324) {
                        retVal = 50000;
                    } else {
                        retVal = 75000;
                    }
                }
                break;
            }
            return retVal;
        }

        /// <summary>
        /// datatable consisting of tax slabs - constructed based upon financial year and employee category
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <param name="pCategory">employee category, refer const.cs</param>
        /// <returns></returns>
        public static DataTable GetTaxSlabs(int pFinYear, Const.EnumCategory pCategory, Const.EnumTaxRegime pTaxRegime) {
            // Columns are added untyped, so values are stored as strings. The display formatting
            // below depends on comparing them with "0".
            DataTable dt = new DataTable();
            // Column types are not given, so each column takes the DataTable default type of
            // string.
            dt.Columns.Add("MinAmount");	                    //required for calculation
            dt.Columns.Add("MaxAmount");	                    //required for calculation
            dt.Columns.Add("TaxPercent");                       //required for calculation
            dt.Columns.Add("Tax");                              //required for calculation
            // A regime value other than the two cases leaves the table with its four columns and
            // no rows.
            switch(pTaxRegime) {
            case Const.EnumTaxRegime.OldRegime:
                //2005-06 & 2006-07
                switch(pFinYear) {
                case 200506:
                case 200607:
                    // A category not handled for the year adds no rows.
                    switch(pCategory) {
                    case Const.EnumCategory.SeniorCitizen60:
                    case Const.EnumCategory.SeniorCitizen80:
                        // Row layout: MinAmount, MaxAmount (0 means no upper limit), TaxPercent,
                        // Tax. Tax is the fixed amount carried from lower slabs, matching the
                        // constants in CalculateRawIncomeTax_OldRegime.
                        dt.Rows.Add(new object[]{ 0, 185000, 0, 0 });
                        // The first taxed row carries 0 in Tax because the nil band adds nothing.
                        dt.Rows.Add(new object[]{ 185000, 250000, 20, 0 });
                        dt.Rows.Add(new object[]{ 250000, 0, 30, 13000 });
                        break;

                    case Const.EnumCategory.Woman:
                        dt.Rows.Add(new object[]{ 0, 135000, 0, 0 });
                        dt.Rows.Add(new object[]{ 135000, 150000, 10, 0 });
                        // Fixed amounts 1500 and 21500 match the calculation constants.
                        dt.Rows.Add(new object[]{ 150000, 250000, 20, 1500 });
                        dt.Rows.Add(new object[]{ 250000, 0, 30, 21500 });
                        break;

                    case Const.EnumCategory.Others:
                        dt.Rows.Add(new object[]{ 0, 100000, 0, 0 });
                        dt.Rows.Add(new object[]{ 100000, 150000, 10, 0 });
                        // Fixed amounts 5000 and 25000 match the calculation constants.
                        dt.Rows.Add(new object[]{ 150000, 250000, 20, 5000 });
                        dt.Rows.Add(new object[]{ 250000, 0, 30, 25000 });
                        break;
                    }
                    break;

                //2007-08
                case 200708:
                    switch(pCategory) {
                    case Const.EnumCategory.SeniorCitizen60:
                    case Const.EnumCategory.SeniorCitizen80:
                        // Seniors share three rows, with no 10% band in 200708.
                        dt.Rows.Add(new object[]{ 0, 195000, 0, 0 });
                        dt.Rows.Add(new object[]{ 195000, 250000, 20, 0 });
                        dt.Rows.Add(new object[]{ 250000, 0, 30, 11000 });
                        break;

                    case Const.EnumCategory.Woman:
                        dt.Rows.Add(new object[]{ 0, 145000, 0, 0 });
                        dt.Rows.Add(new object[]{ 145000, 150000, 10, 0 });
                        dt.Rows.Add(new object[]{ 150000, 250000, 20, 500 });
                        dt.Rows.Add(new object[]{ 250000, 0, 30, 20500 });
                        break;

                    case Const.EnumCategory.Others:
                        dt.Rows.Add(new object[]{ 0, 110000, 0, 0 });
                        dt.Rows.Add(new object[]{ 110000, 150000, 10, 0 });
                        dt.Rows.Add(new object[]{ 150000, 250000, 20, 4000 });
                        dt.Rows.Add(new object[]{ 250000, 0, 30, 24000 });
                        break;
                    }
                    break;

                //2008-09
                case 200809:
                    switch(pCategory) {
                    case Const.EnumCategory.SeniorCitizen60:
                    case Const.EnumCategory.SeniorCitizen80:
                        dt.Rows.Add(new object[]{ 0, 225000, 0, 0 });
                        dt.Rows.Add(new object[]{ 225000, 300000, 10, 0 });
                        dt.Rows.Add(new object[]{ 300000, 500000, 20, 7500 });
                        dt.Rows.Add(new object[]{ 500000, 0, 30, 47500 });
                        break;

                    case Const.EnumCategory.Woman:
                        dt.Rows.Add(new object[]{ 0, 180000, 0, 0 });
                        dt.Rows.Add(new object[]{ 180000, 300000, 10, 0 });
                        dt.Rows.Add(new object[]{ 300000, 500000, 20, 12000 });
                        dt.Rows.Add(new object[]{ 500000, 0, 30, 52000 });
                        break;

                    case Const.EnumCategory.Others:
                        dt.Rows.Add(new object[]{ 0, 150000, 0, 0 });
                        dt.Rows.Add(new object[]{ 150000, 300000, 10, 0 });
                        dt.Rows.Add(new object[]{ 300000, 500000, 20, 15000 });
                        dt.Rows.Add(new object[]{ 500000, 0, 30, 55000 });
                        break;
                    }
                    break;

                //2009-10
                case 200910:
                    switch(pCategory) {
                    case Const.EnumCategory.SeniorCitizen60:
                    case Const.EnumCategory.SeniorCitizen80:
                        dt.Rows.Add(new object[]{ 0, 240000, 0, 0 });
                        dt.Rows.Add(new object[]{ 240000, 300000, 10, 0 });
                        dt.Rows.Add(new object[]{ 300000, 500000, 20, 6000 });
                        dt.Rows.Add(new object[]{ 500000, 0, 30, 46000 });
                        break;

                    case Const.EnumCategory.Woman:
                        dt.Rows.Add(new object[]{ 0, 190000, 0, 0 });
                        dt.Rows.Add(new object[]{ 190000, 300000, 10, 0 });
                        dt.Rows.Add(new object[]{ 300000, 500000, 20, 11000 });
                        dt.Rows.Add(new object[]{ 500000, 0, 30, 51000 });
                        break;

                    case Const.EnumCategory.Others:
                        dt.Rows.Add(new object[]{ 0, 160000, 0, 0 });
                        dt.Rows.Add(new object[]{ 160000, 300000, 10, 0 });
                        dt.Rows.Add(new object[]{ 300000, 500000, 20, 14000 });
                        dt.Rows.Add(new object[]{ 500000, 0, 30, 54000 });
                        break;
                    }
                    break;

                //2010-11
                case 201011:
                    switch(pCategory) {
                    case Const.EnumCategory.SeniorCitizen60:
                    case Const.EnumCategory.SeniorCitizen80:
                        dt.Rows.Add(new object[]{ 0, 240000, 0, 0 });
                        dt.Rows.Add(new object[]{ 240000, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500000, 800000, 20, 26000 });
                        dt.Rows.Add(new object[]{ 800000, 0, 30, 86000 });
                        break;

                    case Const.EnumCategory.Woman:
                        dt.Rows.Add(new object[]{ 0, 190000, 0, 0 });
                        dt.Rows.Add(new object[]{ 190000, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500000, 800000, 20, 31000 });
                        dt.Rows.Add(new object[]{ 800000, 0, 30, 91000 });
                        break;

                    case Const.EnumCategory.Others:
                        dt.Rows.Add(new object[]{ 0, 160000, 0, 0 });
                        dt.Rows.Add(new object[]{ 160000, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500000, 800000, 20, 34000 });
                        dt.Rows.Add(new object[]{ 800000, 0, 30, 94000 });
                        break;
                    }
                    break;

                //2011-12
                case 201112:
                    switch(pCategory) {
                    case Const.EnumCategory.SeniorCitizen80:
                        // Over-80 table has three rows, since there is no 10% band.
                        dt.Rows.Add(new object[]{ 0, 500000, 0, 0 });
                        dt.Rows.Add(new object[]{ 500000, 800000, 20, 0 });
                        dt.Rows.Add(new object[]{ 800000, 0, 30, 60000 });
                        break;

                    case Const.EnumCategory.SeniorCitizen60:
                        dt.Rows.Add(new object[]{ 0, 250000, 0, 0 });
                        dt.Rows.Add(new object[]{ 250000, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500000, 800000, 20, 25000 });
                        dt.Rows.Add(new object[]{ 800000, 0, 30, 85000 });
                        break;

                    case Const.EnumCategory.Woman:
                        dt.Rows.Add(new object[]{ 0, 190000, 0, 0 });
                        dt.Rows.Add(new object[]{ 190000, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500000, 800000, 20, 31000 });
                        dt.Rows.Add(new object[]{ 800000, 0, 30, 91000 });
                        break;

                    case Const.EnumCategory.Others:
                        dt.Rows.Add(new object[]{ 0, 180000, 0, 0 });
                        dt.Rows.Add(new object[]{ 180000, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500000, 800000, 20, 32000 });
                        dt.Rows.Add(new object[]{ 800000, 0, 30, 92000 });
                        break;
                    }
                    break;

                //2012-13 & 2013-14
                case 201213:
                // 201213 and 201314 share one table because their slabs are identical.
                case 201314:
                    switch(pCategory) {
                    case Const.EnumCategory.SeniorCitizen80:
                        dt.Rows.Add(new object[]{ 0, 500000, 0, 0 });
                        dt.Rows.Add(new object[]{ 500000, 1000000, 20, 0 });
                        dt.Rows.Add(new object[]{ 1000000, 0, 30, 100000 });
                        break;

                    case Const.EnumCategory.SeniorCitizen60:
                        dt.Rows.Add(new object[]{ 0, 250000, 0, 0 });
                        dt.Rows.Add(new object[]{ 250000, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500000, 1000000, 20, 25000 });
                        dt.Rows.Add(new object[]{ 1000000, 0, 30, 125000 });
                        break;

                    case Const.EnumCategory.Others:
                    case Const.EnumCategory.Woman:
                        dt.Rows.Add(new object[]{ 0, 200000, 0, 0 });
                        dt.Rows.Add(new object[]{ 200000, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500000, 1000000, 20, 30000 });
                        dt.Rows.Add(new object[]{ 1000000, 0, 30, 130000 });
                        break;
                    }
                    break;

                //2014-15, 2015-16 & 2016-17
                case 201415:
                case 201516:
                case 201617:
                    switch(pCategory) {
                    case Const.EnumCategory.SeniorCitizen80:
                        dt.Rows.Add(new object[]{ 0, 500000, 0, 0 });
                        // From 201415 the lower bounds are shown as +1, e.g. 500001, for display
                        // only. The calculation still uses a strict > on the round figure.
                        dt.Rows.Add(new object[]{ 500001, 1000000, 20, 0 });
                        // The last row has MaxAmount 0, shown as "Above" in the display text.
                        dt.Rows.Add(new object[]{ 1000001, 0, 30, 100000 });
                        break;

                    case Const.EnumCategory.SeniorCitizen60:
                        // Nil band of 300000 for SeniorCitizen60 from 201415.
                        dt.Rows.Add(new object[]{ 0, 300000, 0, 0 });
                        dt.Rows.Add(new object[]{ 300001, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500001, 1000000, 20, 20000 });
                        dt.Rows.Add(new object[]{ 1000001, 0, 30, 120000 });
                        break;

                    case Const.EnumCategory.Others:
                    case Const.EnumCategory.Woman:
                        dt.Rows.Add(new object[]{ 0, 250000, 0, 0 });
                        dt.Rows.Add(new object[]{ 250001, 500000, 10, 0 });
                        dt.Rows.Add(new object[]{ 500001, 1000000, 20, 25000 });
                        dt.Rows.Add(new object[]{ 1000001, 0, 30, 125000 });
                        break;
                    }
                    break;

                //2017-18 onwards
                default:
                    // Default covers 201718 onward and any unlisted year.
                    switch(pCategory) {
                    case Const.EnumCategory.SeniorCitizen80:
                        dt.Rows.Add(new object[]{ 0, 500000, 0, 0 });
                        dt.Rows.Add(new object[]{ 500001, 1000000, 20, 0 });
                        dt.Rows.Add(new object[]{ 1000001, 0, 30, 100000 });
                        break;

                    case Const.EnumCategory.SeniorCitizen60:
                        dt.Rows.Add(new object[]{ 0, 300000, 0, 0 });
                        // The 5% row matches the rate the calculation uses from 201718.
                        dt.Rows.Add(new object[]{ 300001, 500000, 5, 0 });
                        dt.Rows.Add(new object[]{ 500001, 1000000, 20, 10000 });
                        dt.Rows.Add(new object[]{ 1000001, 0, 30, 110000 });
                        break;

                    case Const.EnumCategory.Others:
                    case Const.EnumCategory.Woman:
                        dt.Rows.Add(new object[]{ 0, 250000, 0, 0 });
                        // The 5% band for Others and Woman.
                        dt.Rows.Add(new object[]{ 250001, 500000, 5, 0 });
                        dt.Rows.Add(new object[]{ 500001, 1000000, 20, 12500 });
                        dt.Rows.Add(new object[]{ 1000001, 0, 30, 112500 });
                        break;
                    }
                    break;
                }
                break;

            // Unlike the calculation, no rows are withheld before 202021. Any year below 202324
            // gets the 202021 table.
            case Const.EnumTaxRegime.NewRegime:
                //2020-21 to 2022-23
                if(pFinYear < 202324) {
                    // Seven rows, including the 25% band that later years drop.
                    dt.Rows.Add(new object[] { 0, 250000, 0, 0 });
                    dt.Rows.Add(new object[] { 250001, 500000, 5, 0 });
                    dt.Rows.Add(new object[] { 500001, 750000, 10, 12500 });
                    dt.Rows.Add(new object[] { 750001, 1000000, 15, 37500 });
                    dt.Rows.Add(new object[] { 1000001, 1250000, 20, 75000 });
                    dt.Rows.Add(new object[] { 1250001, 1500000, 25, 125000 });
                    dt.Rows.Add(new object[] { 1500001, 0, 30, 187500 });

                //2023-24
                } else if (pFinYear == 202324) {
                    // Six rows, in 300000-wide bands.
                    dt.Rows.Add(new object[] { 0, 300000, 0, 0 });
                    dt.Rows.Add(new object[] { 300001, 600000, 5, 0 });
                    dt.Rows.Add(new object[] { 600001, 900000, 10, 15000 });
                    dt.Rows.Add(new object[] { 900001, 1200000, 15, 45000 });
                    dt.Rows.Add(new object[] { 1200001, 1500000, 20, 90000 });
                    dt.Rows.Add(new object[] { 1500001, 0, 30, 150000 });

                //2024-25
                } else {
                    // Every year from 202425 on, with the same rows as the calculation.
                    dt.Rows.Add(new object[] { 0, 300000, 0, 0 });
                    dt.Rows.Add(new object[] { 300001, 700000, 5, 0 });
                    dt.Rows.Add(new object[] { 700001, 1000000, 10, 20000 });
                    dt.Rows.Add(new object[] { 1000001, 1200000, 15, 50000 });
                    dt.Rows.Add(new object[] { 1200001, 1500000, 20, 80000 });
                    dt.Rows.Add(new object[] { 1500001, 0, 30, 140000 });
                }
                // Reached after the new-regime rows are added.
                break;
            }

            // Display columns are added after the rows, so they start empty and are filled in the
            // loop.
            dt.Columns.Add("TaxSlab");                          //required for display
            // Both display columns are filled for every row by the loop below.
            dt.Columns.Add("TaxRate");                          //required for display
            // Values are read back as strings, so the comparisons use the text "0".
            foreach(DataRow row in dt.Rows) {
                // MinAmount "0" shows as "Up" and MaxAmount "0" as "Above". Example: 250001 to
                // 500000 shows as "Rs. 2,50,001 to Rs. 5,00,000" using the lakh-style grouping
                // mask.
                row["TaxSlab"] = (row["MinAmount"].ToString() == "0" ? "Up" : "Rs. " + Convert.ToDecimal(row["MinAmount"]).ToString("##,##,##,###")) + (row["MaxAmount"].ToString() == "0" ? " Above" : " to Rs. " + Convert.ToDecimal(row["MaxAmount"]).ToString("##,##,##,###"));
                // Example: Tax 12500 with TaxPercent 20 gives "Rs. 12,500 + 20% of total income
                // exceeding ". A zero rate shows "Nill".
                row["TaxRate"] = (row["Tax"].ToString() == "0" ? "" : "Rs. " + Convert.ToDecimal(row["Tax"]).ToString("##,##,##,###") + " + ") + (row["TaxPercent"].ToString() == "0" ? "Nill" : row["TaxPercent"].ToString() + "% of total income exceeding ");
            }

            // The table has six columns, and zero rows when the regime or category matched
            // nothing.
            return dt;
        }

        /// <summary>
        /// get terms for cess rates
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <returns></returns>
        public static string GetCessSlabs(int pFinYear) {
            // Year lists must stay in step with CalculateCess so the text matches the amount
            // charged.
            decimal percent = 0;
            // Same year groups as CalculateCess.
            switch(pFinYear) {
                case 200506:
                case 200607:
                    percent = 2;
                    break;

                case 200708:
                case 200809:
                case 200910:
                case 201011:
                case 201112:
                case 201213:
                case 201314:
                case 201415:
                case 201516:
                case 201617:
                case 201718:
                    percent = 3;
                    break;

                default:
                    // Covers 201819 onward and unknown years.
                    percent = 4;
                    break;
            }

            // Example for a 4% year: "Education Cess at 4 % of (Income Tax + Surcharge)".
            string retVal = "Education Cess at " + percent.ToString() + " % of (Income Tax + Surcharge)";
            return retVal;
        }

        /// <summary>
        /// get terms for surcharge rates
        /// </summary>
        /// <param name="pFinYear">fin year - int</param>
        /// <returns></returns>
        public static string GetSurchargeSlabs(int pFinYear) {
            // The three branches below cover every combination the switch can set, so this empty
            // value is not returned.
            string retVal = "";
            // surchargeslab2 stays 0 except in the default branch. Its value decides which
            // sentence format is used below.
            decimal surcharge = 0, surchargeslab1 = 0, surcharge2 = 0, surchargeslab2 = 0;

            // Any year not listed uses the two-tier default text.
            switch(pFinYear) {
                case 200506:
                case 200607:
                case 200708:
                case 200809:
                    // 10% above 1000000 for 200506 to 200809.
                    surcharge = 10;
                    surchargeslab1 = 1000000;
                    break;

                case 200910:
                case 201011:
                case 201112:
                case 201213:
                    // Both zero, which produces the "Surcharge is Zero" text.
                    surcharge = 0;
                    surchargeslab1 = 0;
                    break;

                case 201314:
                    surcharge = 10;
                    // Single tier of 10% above 10000000.
                    surchargeslab1 = 10000000;
                    break;

                case 201415:
                case 201516:
                    surcharge = 12;
                    surcharge2 = 30;
                    surchargeslab1 = 10000000;
                    break;

                case 201617:
                    surcharge = 15;
                    // Single tier of 15% above 10000000.
                    surchargeslab1 = 10000000;
                    break;

                default:
                    surcharge = 10;
                    // Two tiers: 10% above 5000000 and 15% above 10000000.
                    surchargeslab1 = 5000000;
                    surcharge2 = 15;
                    surchargeslab2 = 10000000;
                    break;
            }

            // Only the default years list two tiers. Any surcharge2 set for 201415 and 201516 is
            // not shown because surchargeslab2 is 0 there.
            if(surchargeslab1 > 0 && surchargeslab2 > 0) {
                // Reached only in the default years, where both slabs are set.
                retVal = "Surcharge at " + surcharge + " % of (Income Tax) for income above Rs. " + surchargeslab1.ToString("##,##,##,###") + " and at " + surcharge2 + " % of (Income Tax) for income above Rs. " + surchargeslab2.ToString("##,##,##,###");
            } else if(surchargeslab1 > 0 && surchargeslab2 == 0) {
                // Example for 201617: the sentence names 15 % and the formatted 10000000
                // threshold.
                retVal = "Surcharge at " + surcharge + " % of (Income Tax) for income above Rs. " + surchargeslab1.ToString("##,##,##,###");
            } else if(surchargeslab1 == 0) {
                // Reached for 200910 to 201213.
                retVal = "Surcharge is Zero";
            }

            // The text is built from the switch values, separately from the amounts in
            // CalculateSurcharge.
            return retVal;
        }
    }
}
