/*
 * Loads fixed rows into udTimeZone as alternating column-name/value pairs, some adding Regione.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale6
{
    public partial class Living_Centrale : Form
    {
        /// <summary>
        /// Every decimal built from {n,0,0,0} equals the whole number n.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.udTimeZone.Rows.AddRange(new object[]
            {
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        1,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Abidjan",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        2,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Accra",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        3,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Addis Ababa ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        4,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Algiers",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        5,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Asmera",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        6,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Bamako",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        7,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Bangui",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        8,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Banjul",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        9,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Bissau",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        10,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Blantyre",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        11,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Brazzaville",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        12,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Bujumbura",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        13,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Cairo",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        14,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Casablanca",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        15,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Conakry",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        16,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Dakar",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        17,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Dar es Salaam",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        18,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Djibouti",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        19,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "El Aaiun",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        20,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Freetown",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        21,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Gaborone",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        22,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Harare",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        23,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Johannesburg",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        24,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Kampala",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        25,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Khartoum",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        26,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Kigali ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        27,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Kinshasa ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        28,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Lagos ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        30,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Libreville",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        31,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Lome",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        32,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Luanda",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        33,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Lubumbashi",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        34,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Lusaka",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        35,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Malabo",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        36,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Maputo",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        37,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Maseru",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        38,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Mbabane",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        39,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Mogadishu",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        40,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Monrovia",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        41,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Nairobi",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        42,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Ndjamena",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        43,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Niamey",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        44,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Nouakchott",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        45,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Ouagadougou ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        46,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Porto-Novo ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        47,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Sao Tome ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        48,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Tripoli ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        49,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Tunis ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        50,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Windhoek ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        51,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Anchorage ",
                    "Timezone",
                    "-09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        52,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Anguilla ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        53,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Antigua ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        54,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Araguaina ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        55,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Buenos Aires ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        56,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Catamarca ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        57,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Cordoba ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        58,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Jujuy ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        59,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "La Rioja ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        60,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Mendoza ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        61,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Rio Gallegos ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        62,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "San Juan ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        63,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Tucuman ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        64,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Ushuaia ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        65,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Aruba ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        66,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Asuncion ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        67,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Bahia ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        68,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Barbados ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        69,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Belem ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        70,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Belize",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        71,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Boa Vista ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        72,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Bogota ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        73,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Campo Grande ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        74,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Cancun ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        75,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Caracas ",
                    "Timezone",
                    "-04.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        76,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Cayenne ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        77,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Cayman ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        78,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Chicago ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        79,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Chihuahua ",
                    "Timezone",
                    "-07.00 "
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        80,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Costa Rica ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        81,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Cuiaba ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        82,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Denver ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        83,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Dominica ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        84,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Edmonton ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        85,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "El Salvador ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        86,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Fortaleza ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        87,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Godthab ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        88,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Grand Turk ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        89,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Grenada ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        90,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Guadeloupe ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        91,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Guatemala ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        92,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Guayaquil ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        93,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Guyana ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        94,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Halifax ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        95,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Havana ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        96,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Hermosillo ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        97,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Indianapolis ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        98,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Jamaica ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        99,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "La Paz ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        100,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Lima ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        101,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Los Angeles ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        102,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Maceio ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        103,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Managua ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        104,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Manaus ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        105,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Martinique ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        106,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Mazatlan ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        107,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Merida ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        108,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Mexico City ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        109,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Miquelon ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        110,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Monterrey ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        111,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Montevideo ",
                    "Timezone",
                    "-02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        112,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Montreal ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        113,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Montserrat ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        114,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Nassau ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        115,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "New York ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        116,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Noronha ",
                    "Timezone",
                    "-02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        117,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Panama ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        118,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Paramaribo ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        119,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Phoenix ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        120,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Port-au-Prince ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        121,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Porto Velho ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        122,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Port of Spain ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        123,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Puerto Rico ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        125,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Rankin Inlet ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        126,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Regina",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        127,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Rio Branco ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        128,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Santo Domingo ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        129,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Sao Paulo ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        130,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Johns ",
                    "Timezone",
                    "-03.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        131,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Kitts ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        132,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Lucia ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        133,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Thomas ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        134,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Vincent ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        135,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Tegucigalpa ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        136,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Tijuana ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        137,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Toronto ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        138,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Tortola ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        139,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Vancouver ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        140,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Virgin ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        141,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Whitehorse ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        142,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Winnipeg ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        143,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Yellowknife ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        144,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Arctic",
                    "Paese",
                    "Longyearbyen ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        145,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Aden ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        146,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Almaty ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        147,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Amman ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        148,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Anadyr ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        149,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Aqtau ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        150,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Aqtobe",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        151,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Ashgabat ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        152,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Baghdad ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        153,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Bahrain ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        154,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Baku ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        155,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Bangkok ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        156,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Beirut ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        157,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Bishkek ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        158,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Brunei ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        159,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Calcutta ",
                    "Timezone",
                    "+05.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        160,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Choibalsan ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        161,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Chongqing ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        162,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Colombo ",
                    "Timezone",
                    "+05.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        163,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Damascus ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        164,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Dhaka ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        165,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Dubai ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        166,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Dushanbe ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        167,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Gaza ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        168,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Hong Kong ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        169,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Hovd ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        170,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Irkutsk ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        171,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Istanbul ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        172,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Jakarta ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        174,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Jayapura ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        175,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Jerusalem ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        176,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Kabul ",
                    "Timezone",
                    "+04.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        177,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Kamchatka ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        178,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Karachi ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        179,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Katmandu ",
                    "Timezone",
                    "+05.45"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        180,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Krasnoyarsk ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        181,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Kuala Lumpur ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        182,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Kuwait ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        183,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Macao ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        184,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Magadan ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        185,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Manila ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        186,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Muscat ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        187,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Nicosia ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        188,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Novosibirsk ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        189,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Omsk ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        190,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Oral ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        191,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Phnom Penh ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        193,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Pyongyang ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        194,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Qatar ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        195,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Qyzylorda ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        196,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Rangoon ",
                    "Timezone",
                    "+06.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        197,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Riyadh ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        198,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Seoul ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        199,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Singapore ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        200,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Taipei ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        201,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Tashkent ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        202,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Tbilisi ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        203,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Tehran ",
                    "Timezone",
                    "+03.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        204,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Thimphu ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        205,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Tokyo ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        206,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Ujung Pandang ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        207,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Ulaanbaatar ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        208,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Vientiane ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        209,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Vladivostok ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        210,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Yakutsk ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        211,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Yekaterinburg ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        212,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Yerevan ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        213,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Azores ",
                    "Timezone",
                    "-01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        214,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Bermuda ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        215,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Canary ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        216,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Cape Verde ",
                    "Timezone",
                    "-01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        217,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Faeroe ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        218,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Madeira ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        219,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Reykjavik ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        220,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "South Georgia ",
                    "Timezone",
                    "-02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        221,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Stanley ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        222,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "St Helena ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        223,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "Canberra ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        224,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "North ",
                    "Timezone",
                    "+09.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        225,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "NSW ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        226,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "Queensland ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        227,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "South ",
                    "Timezone",
                    "+10.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        228,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "Tasmania ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        229,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "Victoria ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        230,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "West ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        231,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Chile",
                    "Paese",
                    "Continental ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        232,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Amsterdam ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        233,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Andorra ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        234,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Athens ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        235,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Belgrade ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        236,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Berlin ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        237,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Bratislava ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        238,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Brussels ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        239,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Bucharest ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        240,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Budapest ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        241,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Chisinau ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        242,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Copenhagen ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        243,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Dublin ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        244,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Gibraltar ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        245,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Guernsey ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        246,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Helsinki ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        247,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Isle of Man ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        248,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Jersey ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        249,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Kaliningrad ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        250,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Kiev ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        251,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Lisbon ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        252,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Ljubljana ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        253,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "London ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        254,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Luxembourg ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        255,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Madrid ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        256,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Malta ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        257,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Mariehamn ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        258,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Minsk ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        259,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Monaco ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        260,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Moscow ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        261,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Oslo ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        262,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Paris ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        263,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Podgorica ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        264,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Prague ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        265,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Riga ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        266,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Rome ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        267,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Samara ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        268,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "San Marino ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        269,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Sarajevo ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        270,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Skopje ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        271,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Sofia ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        272,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Stockholm ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        273,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Tallinn ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        274,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Tirane ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        275,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Vaduz ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        276,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Vatican ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        277,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Vienna ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        278,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Vilnius ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        279,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Warsaw ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        280,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Zagreb ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        281,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Zurich ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        282,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Antananarivo ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        283,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Chagos ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        284,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Christmas ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        285,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Cocos ",
                    "Timezone",
                    "+06.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        286,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Comoro ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        287,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Kerguelen ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        288,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Mahe ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        289,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Maldives ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        290,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Mauritius ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        291,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Mayotte ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        292,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Reunion ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        293,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Auckland ",
                    "Timezone",
                    "+13.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        294,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Chatham ",
                    "Timezone",
                    "+13.45"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        295,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Efate ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        296,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Enderbury ",
                    "Timezone",
                    "+13.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        297,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Fakaofo ",
                    "Timezone",
                    "-10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        298,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Fiji ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        300,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Funafuti ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        301,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Galapagos ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        302,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Guadalcanal ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        303,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Guam ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        304,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Honolulu ",
                    "Timezone",
                    "-10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        305,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Kiritimati ",
                    "Timezone",
                    "+14.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        306,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Kosrae ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        307,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Nauru ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        308,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Niue ",
                    "Timezone",
                    "-11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        309,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Norfolk ",
                    "Timezone",
                    "+11.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        310,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Noumea ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        311,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Palau ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        312,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Pitcairn ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        313,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Ponape ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        314,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Port Moresby ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        315,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Rarotonga ",
                    "Timezone",
                    "-10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        316,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Saipan ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        317,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Samoa ",
                    "Timezone",
                    "-11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        318,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Tahiti ",
                    "Timezone",
                    "-10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        319,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Tarawa ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        320,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Tongatapu ",
                    "Timezone",
                    "+13.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        321,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Truk ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        322,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Wallis ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        323,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Yap ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        324,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "US",
                    "Paese",
                    "Samoa ",
                    "Timezone",
                    "-11.00"
                })
            });
        }
    }
}
