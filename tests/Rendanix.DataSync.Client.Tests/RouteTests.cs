/*
 * Checks which route BaseClient takes by building clients over providers that hold Recorder
 * doubles and no HttpClient. With only an ICapPublisher, every Task<bool> method of every client
 * is expected to publish its request under a topic built from the client and method names. With a
 * local service registered, reads and writes go to that service and the bus receives nothing. With
 * neither, Sync gives false.
 */
using DotNetCore.CAP;
using Microsoft.Extensions.DependencyInjection;
using Rendanix.DataSync.Service;

namespace Rendanix.DataSync.Client.Tests;

/// <summary>
/// The routes BaseClient picks when a program registers a local service, the CAP bus or neither.
/// No HttpClient is registered here, so a call that took the HTTP route would throw.
/// </summary>
public class RouteTests
{
    [Fact]
    public async Task WithABusEveryWriteIsPublishedUnderItsTopicWithTheRequestAsPayload()
    {
        var publisher = Recorder.Create<ICapPublisher>();
        var provider = new ServiceCollection().AddSingleton(publisher).BuildServiceProvider();
        // Finds the clients by reflection: classes in Rendanix.DataSync.Client whose names end in
        // "Client". The count pins the set, so adding or removing a client changes this assertion.
        var clients = typeof(BedInfoClient).Assembly.GetTypes().Where(t => t.IsClass && t.Namespace == "Rendanix.DataSync.Client" && t.Name.EndsWith("Client")).ToList();
        Assert.Equal(31, clients.Count);
        foreach (var type in clients)
        {
            var client = Activator.CreateInstance(type, provider);
            foreach (var method in type.GetMethods().Where(m => m.ReturnType == typeof(Task<bool>)))
            {
                var parameter = method.GetParameters()[0].ParameterType;
                // Methods whose first parameter is DateTime? get today's date. Every other method
                // gets a request built with its parameterless constructor.
                var payload = parameter == typeof(DateTime?) ? DateTime.Today : Activator.CreateInstance(parameter);
                Assert.True(await (Task<bool>)method.Invoke(client, new[] { payload, CancellationToken.None }));
                var published = ((Recorder)(object)publisher).Calls[^1].Args;
                // The topic is the namespace prefix, the client name without "Client", a colon and
                // the method name without "Async". For example, BedInfoClient.SetBedStatusAsync
                // publishes under "Rendanix.DataSync.BedInfo:SetBedStatus".
                Assert.Equal($"Rendanix.DataSync.{type.Name[..^"Client".Length]}:{method.Name[..^"Async".Length]}", published[0]);
                Assert.Equal(payload, published[1]);
            }
        }
    }

    [Fact]
    public async Task ARegisteredServiceAnswersReadsAndWritesBeforeTheBus()
    {
        var service = Recorder.Create<IBedInfoService>();
        var publisher = Recorder.Create<ICapPublisher>();
        var provider = new ServiceCollection().AddSingleton(service).AddSingleton(publisher).AddTransient<BedInfoClient>().BuildServiceProvider();
        var client = provider.GetRequiredService<BedInfoClient>();
        var key = new KeyBedInfoRequest { Id = 5 };

        // Recorder answers Task<T> with a new T, so a non-null result shows the read reached the
        // service.
        Assert.NotNull(await client.GetAsync(key));
        Assert.True(await client.SetBedStatusAsync(new SetBedStatusRequest { Id = 5 }));
        Assert.True(await client.SyncUnfinishedAsync(null));

        var calls = ((Recorder)(object)service).Calls;
        Assert.Equal(new[] { "GetAsync", "SetBedStatusAsync", "SyncUnfinishedAsync" }, calls.Select(c => c.Method));
        // The service must receive the caller's request object itself.
        Assert.Same(key, calls[0].Args[0]);
        Assert.Empty(((Recorder)(object)publisher).Calls);
    }

    [Fact]
    public async Task AUserInfoServiceWithoutISyncServiceCannotTakeTheSyncResult()
    {
        var provider = new ServiceCollection().AddSingleton(Recorder.Create<IUserInfoService>()).BuildServiceProvider();
        // The registered double implements IUserInfoService only, which has no SetSyncResultAsync.
        // The client's cast of that service is expected to throw InvalidCastException.
        await Assert.ThrowsAsync<InvalidCastException>(() => new UserInfoClient(provider).SetSyncResultAsync(new SyncResultRequest { Id = 1 }));
    }

    [Fact]
    public async Task SyncWithNoServiceAndNoBusIsFalse()
    {
        var provider = new ServiceCollection().BuildServiceProvider();
        // The provider has no registrations at all, so neither a service nor the bus can take the
        // call, and SyncAsync must return false.
        Assert.False(await new TenantClient(provider).SyncAsync(new SyncRequest<SetTenantRequest>()));
    }
}
