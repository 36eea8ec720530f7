namespace globaldef
{
    public partial class globaldatatype
    {
        /// <summary>
        /// String group that Living_Servizio (Centrale5 and Centrale6) passes to CercaStringa for
        /// its result messages and default descriptions. Nothing in the first commit sets it.
        /// </summary>
        public int CurrentLanguage;
    }
}
