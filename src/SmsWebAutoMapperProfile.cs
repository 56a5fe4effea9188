/*
 * AutoMapper profile for this assembly; its constructor declares no mappings.
 */
using AutoMapper;

namespace EvreVex.Vcp.Sms.Web;

public class SmsWebAutoMapperProfile : Profile
{
    public SmsWebAutoMapperProfile()
    {
    }
}
