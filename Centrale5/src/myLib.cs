using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;


using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale5 {
} // chiude namespace
