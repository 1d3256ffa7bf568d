/*
 * Registers AutoMapper maps that turn the PLC event, header and blocking-filter structures of the
 * DBI wrapper into business models, and event data sets back again. For an event data set, the
 * native EventData pointer becomes a managed byte array. Going the other way, the pointer and its
 * size are never filled in; only the extended target type receives the bytes, in EventDataArray.
 * Members not named in a ForMember call are matched by AutoMapper's name convention.
 */
using AutoMapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using SynoTra.Business.Core.Models;
using SynoTra.Common;

namespace SynoTra.Business.Core.Profiles;

/// <summary> A plc data profile. </summary>
public class PlcDataProfile : Profile {
  /// <summary>
  /// AutoMapper runs this constructor when the profile is added to a mapper configuration, so every
  /// map exists only after that step.
  /// </summary>
  public PlcDataProfile(){
      // Mapping von GngDBINET_SDK.GngPlcEventData zu SynoTra.Business.Core.Models.EventData
      CreateMap<GngPlcEventData, SynoTra.Business.Core.Models.EventData>();


      // A non-zero EventData pointer is passed to ToArray together with EventDataSize; for
      // example, a size of 12 asks for 12 bytes. A zero pointer yields an empty array, so this
      // member is never null. The reverse map leaves the pointer and its size at their defaults.
      CreateMap<GngPlcEventDataSet, EventDataSet>()
        .ForMember(dest => dest.EventData, opt => opt.MapFrom(src => src.EventData != IntPtr.Zero ? src.EventData.ToArray(src.EventDataSize) : Array.Empty<byte>()))
        .ForMember(dest => dest.EventInt32_A, opt => opt.MapFrom(src => src.EventInt32_A))
        .ForMember(dest => dest.EventInt32_B, opt => opt.MapFrom(src => src.EventInt32_B))
        .ForMember(dest => dest.EventInt32_C, opt => opt.MapFrom(src => src.EventInt32_C))
        .ForMember(dest => dest.EventInt32_D, opt => opt.MapFrom(src => src.EventInt32_D))
        .ForMember(dest => dest.EventInt64_A, opt => opt.MapFrom(src => src.EventInt64_A))
        .ForMember(dest => dest.EventInt64_B, opt => opt.MapFrom(src => src.EventInt64_B))
        .ForMember(dest => dest.EventInt64_C, opt => opt.MapFrom(src => src.EventInt64_C))
        .ForMember(dest => dest.EventInt64_D, opt => opt.MapFrom(src => src.EventInt64_D))
        .ForMember(dest => dest.EventDouble_A, opt => opt.MapFrom(src => src.EventDouble_A))
        .ForMember(dest => dest.EventDouble_B, opt => opt.MapFrom(src => src.EventDouble_B))
        .ForMember(dest => dest.EventTime_A, opt => opt.MapFrom(src => src.EventTime_A))
        .ForMember(dest => dest.EventTime_B, opt => opt.MapFrom(src => src.EventTime_B))
        .ReverseMap()
        .ForMember(dest => dest.EventData, opt => opt.Ignore())
        .ForMember(dest => dest.EventDataSize, opt => opt.Ignore());

      // The bytes go into EventDataArray, while the pointer and size members are skipped, so no
      // native memory is set by this map.
      CreateMap<SynoTra.Business.Core.Models.EventDataSet, GngPlcEventDataSetExt>()
        .ForMember(dest => dest.EventData, opt => opt.Ignore())
        .ForMember(dest => dest.EventDataSize, opt => opt.Ignore())
        .ForMember(dest => dest.EventDataArray, opt => opt.MapFrom(src => src.EventData));


    // Mapping von GngDBINET_SDK.GngPlcEventHeader zu SynoTra.Business.Core.Models.EventHeader
    CreateMap<GngPlcEventHeader, SynoTra.Business.Core.Models.EventHeader>()
      .ForMember(dest => dest.ForeignKey, opt => opt.MapFrom(src => src.ForeignKey))
      .ForMember(dest => dest.StopHintID, opt => opt.MapFrom(src => src.StopHintID))
      .ForMember(dest => dest.StopTime, opt => opt.MapFrom(src => src.StopTime))
      .ForMember(dest => dest.RetriggerTime, opt => opt.MapFrom(src => src.RetriggerTime));

    // Mapping von GngDBINET_SDK.GngPlcBlockingFilterData zu SynoTra.Business.Core.Models.BlockingFilterData
    CreateMap<GngPlcBlockingFilterData, SynoTra.Business.Core.Models.BlockingFilterData>()
      .ForMember(dest => dest.FilterID, opt => opt.MapFrom(src => src.FilterID));
  }
}
