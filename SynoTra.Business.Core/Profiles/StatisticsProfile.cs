/*
 * AutoMapper profile that turns the wrapper's ring-buffer and server-info types into the API
 * statistics models, renaming fields whose names differ.
 */
using AutoMapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;

namespace SynoTra.Business.Core.Profiles
{
    /// <summary>
    /// Provides mappings for statistics data.
    /// </summary>
    public class StatisticsProfile : Profile
    {
        public StatisticsProfile()
        {
            // MemberList.None skips validation of unmatched members; only RingNo needs an explicit
            // rename.
            CreateMap<GngDbeRingBufferStatistics, RingBufferStatistics>(MemberList.None)
                .ForMember(dest => dest.RingNumber, opt => opt.MapFrom(src => src.RingNo));

            // ProcessorCount and OSVersion come from the local Environment, so they describe the
            // machine running this code, not the G-Core server.
            CreateMap<GngServerInfo, ServerStatistics>(MemberList.None)
                .ForMember(dest => dest.DBArchiveLevels, opt => opt.MapFrom(src => src.DbeClassicArchiveLevels))
                .ForMember(dest => dest.DBRingCount, opt => opt.MapFrom(src => src.DbeRingCount))
                .ForMember(dest => dest.ProcessorCount, opt => opt.MapFrom(_ => Environment.ProcessorCount))
                .ForMember(dest => dest.OSVersion, opt => opt.MapFrom(_ => Environment.OSVersion.ToString()));
        }
    }

}
