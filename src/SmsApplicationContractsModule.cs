/*
 * Declares a module with no dependencies that registers no services of its own.
 */
using Verto.Vcp.Modularity;

namespace EvreVex.Vcp.Sms;

public class SmsApplicationContractsModule : VcpModule
{
}
