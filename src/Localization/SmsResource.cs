/*
 * An empty class with no members, so only its type can be used.
 */
namespace EvreVex.Vcp.Sms.Localization;

public class SmsResource
{
}
