/*
 * Parses four command-line values into a year, category, regime and income, runs one tax
 * calculation with them, and prints each part of the result followed by that year's tax, cess and
 * surcharge slab texts. It returns 1 for bad input or a failed calculation and 0 otherwise.
 */
using System;
using System.Data;
using RENLEZA.TDS;

namespace RENLEZA.TDS.Example {
    /// <summary>
    /// Computes the tax on one income and prints the slabs of its year.
    /// Usage: Example.exe FINYEAR CATEGORY REGIME INCOME, e.g. 202425 Others NewRegime 1200000
    /// </summary>
    class Program {
        static int Main(string[] args) {
            int finYear;
            Const.EnumCategory category;
            Const.EnumTaxRegime regime;
            decimal income;
            // Enum.TryParse also accepts numeric text such as "7" and yields that value even when
            // no member has it, so the IsDefined checks are what turn such input away.
            if(args.Length != 4 || !int.TryParse(args[0], out finYear)
                || !Enum.TryParse(args[1], out category) || !Enum.IsDefined(typeof(Const.EnumCategory), category)
                || !Enum.TryParse(args[2], out regime) || !Enum.IsDefined(typeof(Const.EnumTaxRegime), regime)
                || !decimal.TryParse(args[3], out income)) {
                Console.WriteLine("usage: Example.exe FINYEAR CATEGORY REGIME INCOME");
                Console.WriteLine("  FINYEAR  e.g. 202425 for 2024-25");
                Console.WriteLine("  CATEGORY " + string.Join(" | ", Enum.GetNames(typeof(Const.EnumCategory))));
                Console.WriteLine("  REGIME   " + string.Join(" | ", Enum.GetNames(typeof(Const.EnumTaxRegime))));
                return 1;
            }

            Calc calc = new Calc();
            // On false the result properties are not read; the message in ErrorMsg is printed and
            // the exit code is 1.
            if(!calc.CalculateTDS(finYear, category, regime, income)) {
                Console.WriteLine("error: " + calc.ErrorMsg);
                return 1;
            }
            Console.WriteLine("Raw income tax   : " + calc.RawIncomeTax);
            Console.WriteLine("Rebate u/s 87A   : " + calc.RebateUS87A);
            Console.WriteLine("Income tax       : " + calc.IncomeTax);
            Console.WriteLine("Surcharge        : " + calc.Surcharge);
            Console.WriteLine("Education cess   : " + calc.EducationCess);
            Console.WriteLine();
            // Each row of the slab table carries a TaxSlab and a TaxRate column, printed side by
            // side.
            foreach(DataRow row in Calc.GetTaxSlabs(finYear, category, regime).Rows) {
                Console.WriteLine(row["TaxSlab"] + " : " + row["TaxRate"]);
            }
            Console.WriteLine(Calc.GetCessSlabs(finYear));
            Console.WriteLine(Calc.GetSurchargeSlabs(finYear));
            return 0;
        }
    }
}
