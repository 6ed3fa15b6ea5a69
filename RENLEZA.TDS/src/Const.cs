namespace RENLEZA.TDS {
    /// <summary>
    /// Constants shared by the tax calculator.
    /// </summary>
    public class Const {
        /// <summary>
        /// employee category
        /// </summary>
        public enum EnumCategory {
            Others,
            Woman,
            SeniorCitizen60,
            SeniorCitizen80
        }

        /// <summary>
        /// tax regime - new regime applicable from 2020-21
        /// </summary>
        public enum EnumTaxRegime {
            OldRegime,
            NewRegime
        }
    }
}
