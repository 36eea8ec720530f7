namespace Centrale6
{
    public partial class Living_Tastiera
    {
        /// <summary>
        /// Language setup the page's load calls. The captions of this page are the Designer's own texts (the
        /// string numbers of its captions are not in the first commit); the title is the keypads entry that
        /// Living_Tastiere's ImpostaLingua uses.
        /// </summary>
        private void impostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116);
        }
    }
}
