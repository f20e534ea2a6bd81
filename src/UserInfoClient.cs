using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.DataSync.Service;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;
using Microsoft.Extensions.Primitives;
using Rendanix.Model;
using Furion.DataValidation;
using Rendanix.DataSync;

namespace Rendanix.DataSync.Client
{
    /// <summary>
    /// 操作员用户访问客户端类
    /// </summary>
    [DisplayName("操作员用户访问客户端类")]
    [Description("操作员用户访问客户端类")]
    public class UserInfoClient : Rendanix.Service.BaseClient<IUserInfoService>, IUserInfoClient
    {
        /// <summary>
        /// 服务提供商
        /// </summary>
        /// <param name="provider"></param>
        public UserInfoClient(IServiceProvider provider) : base(provider, "data")
        {

        }

        /// <summary>
        /// 获取操作员用户分页列表<br />
        /// </summary>
        /// <param name="request">获取操作员用户分页列表</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("获取操作员用户分页列表")]
        public virtual Task<IPagedList<UserInfoItemResponse>> PageAsync(PageUserInfoRequest request, CancellationToken cancellationToken = default)
        {
            // Reads pass only a local-service path and an HTTP path, with no event path. The HTTP
            // call sends the request as query data with GET and unwraps the data from Response<T>.
            return GetAsync<IPagedList<UserInfoItemResponse>>(service => service.PageAsync(request, cancellationToken),
                baseUri => SendAsAsync<Response<IPagedList<UserInfoItemResponse>>>(HttpMethod.Get, "userInfo/page", request: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取操作员用户列表<br />
        /// </summary>
        /// <param name="request">获取操作员用户列表</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("获取操作员用户列表")]
        public virtual Task<IEnumerable<UserInfoItemResponse>> GetListAsync(ListUserInfoRequest request, CancellationToken cancellationToken = default)
        {
            // Like PageAsync, this returns the whole matching set without paging, so the filter in
            // the request limits the size of the result.
            return GetAsync<IEnumerable<UserInfoItemResponse>>(service => service.GetListAsync(request, cancellationToken),
                baseUri => SendAsAsync<Response<IEnumerable<UserInfoItemResponse>>>(HttpMethod.Get, "userInfo/list", request: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取单条操作员用户对象实例<br />
        /// </summary>
        /// <param name="request">获取操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("获取单条操作员用户对象实例")]
        public virtual Task<UserInfoResponse> GetAsync(KeyUserInfoRequest request, CancellationToken cancellationToken = default)
        {
            // A single record is fetched by its key through the same local-or-HTTP pair of paths.
            return GetAsync<UserInfoResponse>(service => service.GetAsync(request, cancellationToken),
                baseUri => SendAsAsync<Response<UserInfoResponse>>(HttpMethod.Get, "userInfo/get", request: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置操作员用户<br />
        /// </summary>
        /// <param name="request">操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置操作员用户")]
        public virtual Task<bool> SetAsync(SetUserInfoRequest request, CancellationToken cancellationToken = default)
        {
            // Each write passes three delivery paths to the base SetAsync: the local service, a
            // CAP publish, and an HTTP POST. The event name "Rendanix.DataSync.UserInfo:Set" must
            // match the subscriber's topic exactly, and the generic argument fixes the payload
            // type the subscriber deserialises.
            return SetAsync(service => service.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Request.SetUserInfoRequest>("Rendanix.DataSync.UserInfo:Set", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/set", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置操作员用户性别<br />
        /// </summary>
        /// <param name="request">操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置操作员用户性别")]
        public virtual Task<bool> SetGenderAsync(Rendanix.Model.Request.SetGenderRequest request, CancellationToken cancellationToken = default)
        {
            // Single-field setters use shared request types from Rendanix.Model.Request, not
            // UserInfo-specific ones. Only the event name and route tell the operations apart, so
            // each pair must stay unique per field.
            return SetAsync(service => service.SetGenderAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Rendanix.Model.Request.SetGenderRequest>("Rendanix.DataSync.UserInfo:SetGender", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/setGender", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置操作员用户证件类型<br />
        /// </summary>
        /// <param name="request">操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置操作员用户证件类型")]
        public virtual Task<bool> SetCardTypeAsync(Rendanix.Model.Request.SetCardTypeRequest request, CancellationToken cancellationToken = default)
        {
            // The pattern matches SetGenderAsync: the event name ends with the method name without
            // "Async", and the route is that same name in camel case.
            return SetAsync(service => service.SetCardTypeAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Rendanix.Model.Request.SetCardTypeRequest>("Rendanix.DataSync.UserInfo:SetCardType", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/setCardType", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置操作员用户文化程度<br />
        /// </summary>
        /// <param name="request">操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置操作员用户文化程度")]
        public virtual Task<bool> SetCultureLevelAsync(Rendanix.Model.Request.SetCultureLevelRequest request, CancellationToken cancellationToken = default)
        {
            // The culture-level event and the "userInfo/setCultureLevel" route must change
            // together with their handlers.
            return SetAsync(service => service.SetCultureLevelAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Rendanix.Model.Request.SetCultureLevelRequest>("Rendanix.DataSync.UserInfo:SetCultureLevel", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/setCultureLevel", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置操作员用户政治面貌<br />
        /// </summary>
        /// <param name="request">操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置操作员用户政治面貌")]
        public virtual Task<bool> SetPoliticalStatusAsync(Rendanix.Model.Request.SetPoliticalStatusRequest request, CancellationToken cancellationToken = default)
        {
            // The political-status event and route follow the same naming rule as the other
            // single-field setters.
            return SetAsync(service => service.SetPoliticalStatusAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Rendanix.Model.Request.SetPoliticalStatusRequest>("Rendanix.DataSync.UserInfo:SetPoliticalStatus", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/setPoliticalStatus", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置操作员用户在职状态<br />
        /// </summary>
        /// <param name="request">操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置操作员用户在职状态")]
        public virtual Task<bool> SetWorkStatusAsync(Rendanix.Model.Request.SetWorkStatusRequest request, CancellationToken cancellationToken = default)
        {
            // The work-status event and route follow the same naming rule as the other
            // single-field setters.
            return SetAsync(service => service.SetWorkStatusAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Rendanix.Model.Request.SetWorkStatusRequest>("Rendanix.DataSync.UserInfo:SetWorkStatus", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/setWorkStatus", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置操作员用户操作员类型<br />
        /// </summary>
        /// <param name="request">操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置操作员用户操作员类型")]
        public virtual Task<bool> SetUserTypeAsync(Rendanix.Model.Request.SetUserTypeRequest request, CancellationToken cancellationToken = default)
        {
            // The operator-type event and route follow the same naming rule as the other
            // single-field setters.
            return SetAsync(service => service.SetUserTypeAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Rendanix.Model.Request.SetUserTypeRequest>("Rendanix.DataSync.UserInfo:SetUserType", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/setUserType", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置操作员用户同步状态<br />
        /// </summary>
        /// <param name="request">操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置操作员用户同步状态")]
        public virtual Task<bool> SetSyncStatusAsync(Rendanix.Model.Request.SetSyncStatusRequest request, CancellationToken cancellationToken = default)
        {
            // SetSyncStatusRequest is the same type that WardInfoClient uses, so the "UserInfo"
            // prefix in the event name is the only thing that routes it to operator users.
            return SetAsync(service => service.SetSyncStatusAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Rendanix.Model.Request.SetSyncStatusRequest>("Rendanix.DataSync.UserInfo:SetSyncStatus", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/setSyncStatus", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置操作员用户同步结果<br />
        /// </summary>
        /// <param name="request">操作员用户</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("设置操作员用户同步结果")]
        public virtual Task<bool> SetSyncResultAsync(Rendanix.Model.Request.SyncResultRequest request, CancellationToken cancellationToken = default)
        {
            // The service is cast to ISyncService because the sync-result call is not part of
            // IUserInfoService as used here; if the resolved service does not implement
            // ISyncService, the cast throws InvalidCastException when the local path runs. The
            // event name and route follow the same pattern as the other setters, so renaming
            // either means updating the subscriber or the endpoint as well.
            return SetAsync(service => ((ISyncService)service).SetSyncResultAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<Rendanix.Model.Request.SyncResultRequest>("Rendanix.DataSync.UserInfo:SetSyncResult", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/setSyncResult", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 同步操作员用户<br />
        /// </summary>
        /// <param name="dateTime">同步时间</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("同步操作员用户")]
        public virtual Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default)
        {
            // The cutoff may be null, and null is passed on unchanged to the service, the event
            // payload and the body alike. Like SetSyncResultAsync, this depends on the
            // service implementing ISyncService. The event carries only the nullable time, so a
            // subscriber must be bound to DateTime? rather than to a request type.
            return SetAsync(service => ((ISyncService)service).SyncUnfinishedAsync(dateTime, cancellationToken),
                publisher => publisher.PublishAsync<DateTime?>("Rendanix.DataSync.UserInfo:SyncUnfinished", dateTime,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Post, "userInfo/syncUnfinished", body: dateTime, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 删除操作员用户<br />
        /// </summary>
        /// <param name="request">操作员用户主键</param>
        /// <param name="cancellationToken">取消操作的通知</param>
        /// <returns></returns>
        [DisplayName("删除操作员用户")]
        public virtual Task<bool> DeleteAsync(KeyUserInfoRequest request, CancellationToken cancellationToken = default)
        {
            // Delete is the only write that sends its key through "request" with HttpMethod.Delete
            // instead of posting it as the body. The published payload is the key request itself,
            // which keeps the subscriber's parameter type equal to the one used by GetAsync.
            return SetAsync(service => service.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync<KeyUserInfoRequest>("Rendanix.DataSync.UserInfo:Delete", request,
                    cancellationToken: cancellationToken),
                baseUri => SendAsAsync<Rendanix.Model.Response>(HttpMethod.Delete, "userInfo/delete", request: request, cancellationToken: cancellationToken));
        }
    }
}
