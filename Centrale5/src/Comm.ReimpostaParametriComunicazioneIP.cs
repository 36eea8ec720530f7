namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// After a write, points the panel connection (slot 5 of CommSettings) at the IP address and
        /// credentials the written programming holds, as Centrale6.Comm does: with DHCP active the
        /// stored address is kept; port 6004 is stored as a bare address, any other as "address:port".
        /// </summary>
        public void ReimpostaParametriComunicazioneIP(general.Tag_RAM_Globale _ram, ref globaldef.globaldatatype _DatiGlobali)
        {
            if (_ram.Centrale.ConnessioneIP.dhcp != 1)
            {
                if (_ram.Centrale.ConnessioneIP.com_port != 6004)
                    _DatiGlobali.CommSettings[5].IPAddress = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.IPAddress) + ":" + _ram.Centrale.ConnessioneIP.com_port.ToString();
                else
                    _DatiGlobali.CommSettings[5].IPAddress = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.IPAddress);
            }
            _DatiGlobali.CommSettings[5].UserNameTCP = _ram.Centrale.ConnessioneIP.UserName;
            _DatiGlobali.CommSettings[5].PasswordTCP = _ram.Centrale.ConnessioneIP.Password;
        }
    }
}
