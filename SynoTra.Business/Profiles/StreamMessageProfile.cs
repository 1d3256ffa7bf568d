/*
 * Registers AutoMapper maps for stream parameters: both directions between StreamOpenParams and
 * StreamDbFetchParams, and one way from StreamDbFetchParamsWithIdentifier to StreamDbFetchParams.
 * Start, End and StepInSeconds are mapped explicitly; any other members fall back to AutoMapper's
 * name matching.
 */
using AutoMapper;
using SynoTra.Business.Stream.Models;

namespace SynoTra.Business.Profiles;

public class StreamMessageProfile : Profile
{
    public StreamMessageProfile()
    {
        CreateMap<StreamOpenParams, StreamDbFetchParams>()
            .ForMember(dest => dest.Start,
                       src => src.MapFrom(x => x.Start))
            .ForMember(dest => dest.End,
                       src => src.MapFrom(x => x.End))
            .ForMember(dest => dest.StepInSeconds,
                       src => src.MapFrom(x => x.StepInSeconds));

        CreateMap<StreamDbFetchParams, StreamOpenParams>()
            .ForMember(dest => dest.Start,
                       src => src.MapFrom(x => x.Start))
            .ForMember(dest => dest.End,
                       src => src.MapFrom(x => x.End))
            .ForMember(dest => dest.StepInSeconds,
                       src => src.MapFrom(x => x.StepInSeconds));

        // One way only; no map back to the identifier type is registered, so mapping in that
        // direction throws at runtime.
        CreateMap<StreamDbFetchParamsWithIdentifier, StreamDbFetchParams>()
            .ForMember(dest => dest.Start,
                       src => src.MapFrom(x => x.Start))
            .ForMember(dest => dest.End,
                       src => src.MapFrom(x => x.End))
            .ForMember(dest => dest.StepInSeconds,
                       src => src.MapFrom(x => x.StepInSeconds));
    }
}
