/*
 * Declares the states that connection status-change callbacks report.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using ImexNET;
using System.Web;

namespace Common
{
    public enum ConnectionStatus { cstUnknown, cstConnect, cstDisconnect, cstNew, cstConnectError }
}
