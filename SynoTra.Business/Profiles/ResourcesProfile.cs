/*
 * Maps MediaChannelInfoStruct onto MediaChannel, renaming fields whose names differ between the
 * two types.
 */
using AutoMapper;
using Ellevia.GSharedUtilitiesNET;
using SynoTra.Business.Models;

namespace SynoTra.Business.Profiles
{
    public class ResourcesProfile : Profile
    {
        public ResourcesProfile()
        {
            // Only members with different names are listed here; AutoMapper fills the remaining
            // MediaChannel members by matching names.
            _ = CreateMap<MediaChannelInfoStruct, MediaChannel>()
                .ForMember(dest => dest.NodeId, src => src.MapFrom(x => x.MediaChannel))
                .ForMember(dest => dest.GlobalChannelNumber, src => src.MapFrom(x => x.GlobalNumber))
                .ForMember(dest => dest.MediaChannelID, src => src.MapFrom(x => x.MappedID))
                .ForMember(dest => dest.IsTelecontrol, src => src.MapFrom(x => x.TCCam))
                .ForMember(dest => dest.CameraHost, src => src.MapFrom(x => x.HWHost));
        }
    }
}
