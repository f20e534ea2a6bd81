using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Rendanix.DataSync.Response;

namespace Rendanix.DataSync.Client.Tests;

/// <summary>
/// Each client over HTTP against the stand-in service, hosted in memory and joined through the named
/// HttpClients "data" and "dataTask" as a program joins them.
/// </summary>
public class HttpClientTests(WebApplicationFactory<Program> server) : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// Each fact supplies the client type, a builder for a set request with a given Name, fresh
    /// page and list requests, and a builder for a key request from an id. Any further arguments
    /// are single-field setter requests. RoundTrip derives the client method from the one property
    /// each setter request declares itself, so for SetBedStatusRequest that property's name X leads
    /// to a call of SetXAsync.
    /// </summary>
    [Fact] public Task Adapters() => RoundTrip<AdaptersClient>(n => new SetAdaptersRequest { Name = n }, new PageAdaptersRequest(), new ListAdaptersRequest(), id => new KeyAdaptersRequest { Id = id });
    [Fact] public Task BedInfo() => RoundTrip<BedInfoClient>(n => new SetBedInfoRequest { Name = n }, new PageBedInfoRequest(), new ListBedInfoRequest(), id => new KeyBedInfoRequest { Id = id }, new SetBedStatusRequest());
    [Fact] public Task DoctorAdvice() => RoundTrip<DoctorAdviceClient>(n => new SetDoctorAdviceRequest { Name = n }, new PageDoctorAdviceRequest(), new ListDoctorAdviceRequest(), id => new KeyDoctorAdviceRequest { Id = id }, new SetAdvicePeriodTypeRequest());
    [Fact] public Task FetchTaskTrigger() => RoundTrip<FetchTaskTriggerClient>(n => new SetFetchTaskTriggerRequest { Name = n }, new PageFetchTaskTriggerRequest(), new ListFetchTaskTriggerRequest(), id => new KeyFetchTaskTriggerRequest { Id = id }, new SetCronStringFormatRequest(), new SetStatusRequest());
    [Fact] public Task FinalStatementInfo() => RoundTrip<FinalStatementInfoClient>(n => new SetFinalStatementInfoRequest { Name = n }, new PageFinalStatementInfoRequest(), new ListFinalStatementInfoRequest(), id => new KeyFinalStatementInfoRequest { Id = id }, new SetCostsRootInRequest());
    [Fact] public Task FrequencyInfo() => RoundTrip<FrequencyInfoClient>(n => new SetFrequencyInfoRequest { Name = n }, new PageFrequencyInfoRequest(), new ListFrequencyInfoRequest(), id => new KeyFrequencyInfoRequest { Id = id }, new SetFreqIntervalUnitRequest());
    [Fact] public Task FrequencyTime() => RoundTrip<FrequencyTimeClient>(n => new SetFrequencyTimeRequest { Name = n }, new PageFrequencyTimeRequest(), new ListFrequencyTimeRequest(), id => new KeyFrequencyTimeRequest { Id = id });
    [Fact] public Task HealthInsuranceDirectory() => RoundTrip<HealthInsuranceDirectoryClient>(n => new SetHealthInsuranceDirectoryRequest { Name = n }, new PageHealthInsuranceDirectoryRequest(), new ListHealthInsuranceDirectoryRequest(), id => new KeyHealthInsuranceDirectoryRequest { Id = id });
    [Fact] public Task OrgLeaderInfo() => RoundTrip<OrgLeaderInfoClient>(n => new SetOrgLeaderInfoRequest { Name = n }, new PageOrgLeaderInfoRequest(), new ListOrgLeaderInfoRequest(), id => new KeyOrgLeaderInfoRequest { Id = id }, new SetUserTypeRequest());
    [Fact] public Task OrgUserRelation() => RoundTrip<OrgUserRelationClient>(n => new SetOrgUserRelationRequest { Name = n }, new PageOrgUserRelationRequest(), new ListOrgUserRelationRequest(), id => new KeyOrgUserRelationRequest { Id = id });
    [Fact] public Task Organization() => RoundTrip<OrganizationClient>(n => new SetOrganizationRequest { Name = n }, new PageOrganizationRequest(), new ListOrganizationRequest(), id => new KeyOrganizationRequest { Id = id });
    /// <summary>
    /// Setters run in the order given, each on the first record, and each is checked by reading the
    /// record back before the next one runs.
    /// </summary>
    [Fact] public Task PatientBeHospitalized() => RoundTrip<PatientBeHospitalizedClient>(n => new SetPatientBeHospitalizedRequest { Name = n }, new PagePatientBeHospitalizedRequest(), new ListPatientBeHospitalizedRequest(), id => new KeyPatientBeHospitalizedRequest { Id = id }, new SetNurseLevelRequest(), new SetPathosisStatusRequest(), new SetPatientTypeRequest());
    [Fact] public Task PatientBloodBagInfo() => RoundTrip<PatientBloodBagInfoClient>(n => new SetPatientBloodBagInfoRequest { Name = n }, new PagePatientBloodBagInfoRequest(), new ListPatientBloodBagInfoRequest(), id => new KeyPatientBloodBagInfoRequest { Id = id }, new SetBloodKindRequest(), new SetBloodTypeRequest(), new SetBloodWayRequest());
    [Fact] public Task PatientCheckout() => RoundTrip<PatientCheckoutClient>(n => new SetPatientCheckoutRequest { Name = n }, new PagePatientCheckoutRequest(), new ListPatientCheckoutRequest(), id => new KeyPatientCheckoutRequest { Id = id }, new SetReportFileTypeRequest());
    [Fact] public Task PatientCheckoutDetail() => RoundTrip<PatientCheckoutDetailClient>(n => new SetPatientCheckoutDetailRequest { Name = n }, new PagePatientCheckoutDetailRequest(), new ListPatientCheckoutDetailRequest(), id => new KeyPatientCheckoutDetailRequest { Id = id }, new SetHighLowFlagRequest());
    [Fact] public Task PatientChildbirth() => RoundTrip<PatientChildbirthClient>(n => new SetPatientChildbirthRequest { Name = n }, new PagePatientChildbirthRequest(), new ListPatientChildbirthRequest(), id => new KeyPatientChildbirthRequest { Id = id });
    [Fact] public Task PatientCostsDetail() => RoundTrip<PatientCostsDetailClient>(n => new SetPatientCostsDetailRequest { Name = n }, new PagePatientCostsDetailRequest(), new ListPatientCostsDetailRequest(), id => new KeyPatientCostsDetailRequest { Id = id }, new SetMedicareTypeRequest(), new SetCostsRootInRequest());
    [Fact] public Task PatientCostsIndependent() => RoundTrip<PatientCostsIndependentClient>(n => new SetPatientCostsIndependentRequest { Name = n }, new PagePatientCostsIndependentRequest(), new ListPatientCostsIndependentRequest(), id => new KeyPatientCostsIndependentRequest { Id = id }, new SetMedicareTypeRequest(), new SetPaymentMethodRequest());
    [Fact] public Task PatientInfo() => RoundTrip<PatientInfoClient>(n => new SetPatientInfoRequest { Name = n }, new PagePatientInfoRequest(), new ListPatientInfoRequest(), id => new KeyPatientInfoRequest { Id = id }, new SetGenderRequest(), new SetCardTypeRequest());
    [Fact] public Task PatientInspection() => RoundTrip<PatientInspectionClient>(n => new SetPatientInspectionRequest { Name = n }, new PagePatientInspectionRequest(), new ListPatientInspectionRequest(), id => new KeyPatientInspectionRequest { Id = id }, new SetReportFileTypeRequest());
    [Fact] public Task PatientOperation() => RoundTrip<PatientOperationClient>(n => new SetPatientOperationRequest { Name = n }, new PagePatientOperationRequest(), new ListPatientOperationRequest(), id => new KeyPatientOperationRequest { Id = id });
    [Fact] public Task PatientOutService() => RoundTrip<PatientOutServiceClient>(n => new SetPatientOutServiceRequest { Name = n }, new PagePatientOutServiceRequest(), new ListPatientOutServiceRequest(), id => new KeyPatientOutServiceRequest { Id = id }, new SetPatientTypeRequest());
    [Fact] public Task PatientSurgeryStage() => RoundTrip<PatientSurgeryStageClient>(n => new SetPatientSurgeryStageRequest { Name = n }, new PagePatientSurgeryStageRequest(), new ListPatientSurgeryStageRequest(), id => new KeyPatientSurgeryStageRequest { Id = id }, new SetNarcosisTypeRequest());
    [Fact] public Task PatientTransferOrg() => RoundTrip<PatientTransferOrgClient>(n => new SetPatientTransferOrgRequest { Name = n }, new PagePatientTransferOrgRequest(), new ListPatientTransferOrgRequest(), id => new KeyPatientTransferOrgRequest { Id = id });
    [Fact] public Task Platform() => RoundTrip<PlatformClient>(n => new SetPlatformRequest { Name = n }, new PagePlatformRequest(), new ListPlatformRequest(), id => new KeyPlatformRequest { Id = id }, new SetCollectMethodRequest());
    [Fact] public Task Tenant() => RoundTrip<TenantClient>(n => new SetTenantRequest { Name = n }, new PageTenantRequest(), new ListTenantRequest(), id => new KeyTenantRequest { Id = id });
    [Fact] public Task TenantPlatform() => RoundTrip<TenantPlatformClient>(n => new SetTenantPlatformRequest { Name = n }, new PageTenantPlatformRequest(), new ListTenantPlatformRequest(), id => new KeyTenantPlatformRequest { Id = id }, new SetStatusRequest());
    /// <summary>
    /// The sync status is not passed as a setter here; RoundTrip sets it in its own sync branch
    /// because UserInfoClient has SetSyncResultAsync.
    /// </summary>
    [Fact] public Task UserInfo() => RoundTrip<UserInfoClient>(n => new SetUserInfoRequest { Name = n }, new PageUserInfoRequest(), new ListUserInfoRequest(), id => new KeyUserInfoRequest { Id = id }, new SetGenderRequest(), new SetCardTypeRequest(), new SetCultureLevelRequest(), new SetPoliticalStatusRequest(), new SetWorkStatusRequest(), new SetUserTypeRequest());
    [Fact] public Task WardInfo() => RoundTrip<WardInfoClient>(n => new SetWardInfoRequest { Name = n }, new PageWardInfoRequest(), new ListWardInfoRequest(), id => new KeyWardInfoRequest { Id = id });

    [Fact]
    public async Task FetchTask()
    {
        // RoundTrip deletes the second record, so only the first is left when the tasks are read.
        var (client, id) = await RoundTrip<FetchTaskClient>(n => new SetFetchTaskRequest { Name = n }, new PageFetchTaskRequest(), new ListFetchTaskRequest(), id => new KeyFetchTaskRequest { Id = id });
        IEnumerable<FetchTaskItem> tasks = await client.GetTasksAsync();
        // The task list must hold exactly one item, the surviving record, matched on both Id and
        // Name.
        Assert.Equal((id, "first"), tasks.Select(t => (t.Id, t.Name)).Single());
    }

    [Fact]
    public async Task SyncItems()
    {
        // The set builder also derives OutId, Md5 and OriginMd5 from the name, so the first record
        // gets "out-first", "md5-first" and "origin-first". These are the values the lookups below
        // expect.
        var (client, id) = await RoundTrip<SyncItemsClient>(n => new SetSyncItemsRequest { Name = n, OutId = "out-" + n, Md5 = "md5-" + n, OriginMd5 = "origin-" + n }, new PageSyncItemsRequest(), new ListSyncItemsRequest(), id => new KeySyncItemsRequest { Id = id });
        // Each lookup by this OutId must find the first record and return one of its fields. The
        // results come back dynamic and are cast to the expected type before comparing.
        var outId = new GetOutRequest { OutId = "out-first" };
        Assert.Equal("md5-first", (string)await client.GetMD5Async(outId));
        Assert.Equal("origin-first", (string)await client.GetOriginMd5Async(outId));
        Assert.Equal(id, (long)await client.GetIdAsync(outId));
        // BusinessId is written through its own setter and must read back as the same number, 42,
        // keyed by record id rather than OutId.
        Assert.True(await client.SetBusinessIdAsync(new SetBusinessIdRequest { Id = id, BusinessId = 42 }));
        Assert.Equal(42L, (long)await client.GetBusinessIdAsync(new GetBusinessIdRequest { Id = id }));
    }

    [Fact]
    public async Task AFailedReplyThrowsOnAReadAndAMissingRecordReadsAsNull()
    {
        var client = Client<BedInfoClient>();
        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => client.PageAsync(new PageBedInfoRequest { PageSize = 0 }));
        Assert.Equal("pageIndex and pageSize must be at least 1", error.Message);
        Assert.Null(await client.GetAsync(new KeyBedInfoRequest { Id = 404 }));
    }

    /// <summary>
    /// Registers T as transient together with both named HttpClients. Each HttpClient gets the test
    /// server's base address and the handler from CreateHandler, so no socket is opened. A new
    /// provider per call keeps clients from sharing registrations between facts.
    /// </summary>
    private T Client<T>() where T : class
    {
        var services = new ServiceCollection().AddTransient<T>();
        // Both names are registered so a client finds whichever named HttpClient it asks for.
        foreach (var name in new[] { "data", "dataTask" })
        {
            services.AddHttpClient(name, c => c.BaseAddress = server.Server.BaseAddress).ConfigurePrimaryHttpMessageHandler(() => server.Server.CreateHandler());
        }
        return services.BuildServiceProvider().GetRequiredService<T>();
    }

    /// <summary>
    /// Sets two records, reads them back through list, page and get, changes each field the setters name,
    /// sets the sync status and result and syncs the unfinished rows (where the client has them), then
    /// deletes the second record twice. Returns the client and the first record's id.
    /// </summary>
    private async Task<(dynamic Client, long Id)> RoundTrip<T>(Func<string, dynamic> set, dynamic page, dynamic list, Func<long, dynamic> key, params KeyRequest[] fields) where T : class
    {
        // Held as dynamic so one body can call methods that each client declares with its own
        // request and response types.
        dynamic client = Client<T>();
        Assert.True(await client.SetAsync(set("first")));
        Assert.True(await client.SetAsync(set("second")));
        IEnumerable<dynamic> rows = await client.GetListAsync(list);
        // Ids are read back by Name rather than assumed. Single throws if a name is missing or
        // occurs twice, for example if records of the same kind were left by another fact.
        long first = rows.Single(r => r.Name == "first").Id, second = rows.Single(r => r.Name == "second").Id;

        // With two records and a page size of 1, the page must hold one item, "first", the row
        // with the lower id. TotalCount must still count both rows, giving the expected tuple (2,
        // 1, "first").
        page.PageSize = 1;
        var paged = await client.PageAsync(page);
        Assert.Equal((2, 1, "first"), ((int)paged.TotalCount, (int)paged.Items.Count, (string)paged.Items[0].Name));
        Assert.Equal("first", (string)(await client.GetAsync(key(first))).Name);

        foreach (var setter in fields)
        {
            // Takes only the property the request type declares itself, leaving out inherited ones
            // such as Id. Single throws if a setter request declares none or more than one.
            var field = setter.GetType().GetProperties().Single(p => p.DeclaringType == setter.GetType());
            setter.Id = first;
            // Writes 3 into that property. The record read back must then carry 3 in the property
            // of the same name.
            field.SetValue(setter, 3);
            // The method is looked up by the name Set{property}Async and invoked with the setter
            // and CancellationToken.None. If the client has no such method, GetMethod gives null
            // and the call fails.
            Assert.True(await (Task<bool>)typeof(T).GetMethod($"Set{field.Name}Async").Invoke(client, new object[] { setter, CancellationToken.None }));
            object row = await client.GetAsync(key(first));
            Assert.Equal(3, row.GetType().GetProperty(field.Name).GetValue(row));
        }

        // Only clients that have SetSyncResultAsync take the sync steps. For the rest, the round
        // trip goes straight to the deletes.
        if (typeof(T).GetMethod("SetSyncResultAsync") != null)
        {
            // The status is set alone first, then together with a message. Each write is checked
            // by a fresh get.
            Assert.True(await client.SetSyncStatusAsync(new SetSyncStatusRequest { Id = first, SyncStatus = SyncStatus.Failed }));
            Assert.Equal(SyncStatus.Failed, (SyncStatus)(await client.GetAsync(key(first))).SyncStatus);
            Assert.True(await client.SetSyncResultAsync(new SyncResultRequest { Id = first, SyncStatus = SyncStatus.Failed, SyncMessage = "timed out" }));
            Assert.Equal("timed out", (string)(await client.GetAsync(key(first))).SyncMessage);
            // The second record still exists here, and both records were written within the last
            // minute. Syncing from one minute ago must therefore mark every listed record Synced,
            // including the first one that was just set to Failed.
            Assert.True(await client.SyncUnfinishedAsync((DateTime?)DateTime.Now.AddMinutes(-1)));
            IEnumerable<dynamic> synced = await client.GetListAsync(list);
            Assert.All(synced, r => Assert.Equal(SyncStatus.Synced, (SyncStatus)r.SyncStatus));
        }

        // Deleting the same key twice: the first delete must give true and the second false. A
        // failed delete is expected as false, not as the exception a failed page read gives.
        Assert.True(await client.DeleteAsync(key(second)));
        Assert.False(await client.DeleteAsync(key(second)));
        IEnumerable<dynamic> left = await client.GetListAsync(list);
        // After the delete exactly one record remains, and it must be the first one, whose id is
        // returned with the client.
        Assert.Equal(first, (long)left.Single().Id);
        return (client, first);
    }
}
