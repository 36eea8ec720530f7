using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;

using myInterface;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Senario = Sol.DatiSenario;
using Inim.ImageResizer;

namespace Centrale5 {
} // chiude namespace
