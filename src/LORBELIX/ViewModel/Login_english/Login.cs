using LORBELIX.ViewModel.Common;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Controls;

namespace LORBELIX.ViewModel.Login_english
{
    public delegate void LoginState_english();

}
