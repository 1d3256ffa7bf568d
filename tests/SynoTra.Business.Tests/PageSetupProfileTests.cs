using AutoMapper;
using SynoTra.Business.Models;
using SynoTra.Business.Profiles;
using SynoTra.Common;

namespace SynoTra.Business.Tests;

public class PageSetupProfileTests
{
    private readonly IMapper _mapper = new MapperConfiguration(mc => mc.AddProfile(new PageSetupProfile())).CreateMapper();

    [Fact]
    public void PageWithoutASizeLimitHoldsTheDocumentedHundred()
    {
        var page = _mapper.Map<OffsetPage>(new PageModel { PageIndex = 2 });

        Assert.Equal((100, 2), (page.Size, page.Index));
    }
}
