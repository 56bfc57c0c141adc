#region Using directives

using System.Windows;
using LORBELIX.ViewModel.Common;
using System.Net.Sockets;
using System.Net.NetworkInformation;

using System.Windows.Controls;

#endregion // Using directives.

namespace LORBELIX.ViewModel.Login
{
    public delegate void LoginState();

}
