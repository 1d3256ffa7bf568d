/*
 * Converts a PageModel into an OffsetPage, passing the page size limit and page index to its
 * constructor.
 */
using AutoMapper;
using SynoTra.Business.Models;
using SynoTra.Common;

namespace SynoTra.Business.Profiles
{
    public class PageSetupProfile : Profile
    {
        public PageSetupProfile()
        {
            _ = CreateMap<PageModel, OffsetPage>()
                .ConstructUsing(a => new OffsetPage(a.PageSizeLimit, a.PageIndex));
        }
    }
}
