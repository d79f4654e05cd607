// 替身：阿里云 OSS SDK 中 OssClient 所用的请求/结果类（真实 SDK 无法获得），只含 Util.OSS FileManage 用到的成员。
using System.Collections.Generic;
using System.IO;

namespace Aliyun.OSS
{
    public class Bucket
    {
        public Bucket(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public enum CannedAccessControlList { Private, PublicRead, PublicReadWrite, Default }

    public enum Permission { Read, FullControl }

    public class GroupGrantee
    {
        public static readonly GroupGrantee AllUsers = new GroupGrantee { Identifier = "http://oss.service.aliyun.com/acl/group/ALL_USERS" };
        public string Identifier { get; private set; }
    }

    public class Grant
    {
        public Grant(GroupGrantee grantee, Permission permission) { Grantee = grantee; Permission = permission; }
        public GroupGrantee Grantee { get; private set; }
        public Permission Permission { get; private set; }
    }

    public class AccessControlList
    {
        public CannedAccessControlList ACL { get; internal set; }
        public ICollection<Grant> Grants { get; } = new List<Grant>();
    }

    public class PutObjectResult
    {
        public string ETag { get; internal set; }
    }

    public class DeleteObjectResult
    {
    }

    public class OssObject
    {
        public OssObject(string key) { Key = key; }
        public string Key { get; private set; }
        public string BucketName { get; internal set; }
        public Stream Content { get; internal set; }
    }

    public class OssObjectSummary
    {
        public string BucketName { get; internal set; }
        public string Key { get; internal set; }
        public long Size { get; internal set; }
    }

    /// <summary>
    /// The SDK's request also takes a delimiter for folder-like listing, but this stub has none, so
    /// keys in every subfolder are always listed flat.
    /// </summary>
    public class ListObjectsRequest
    {
        public ListObjectsRequest(string bucketName) { BucketName = bucketName; }
        public string BucketName { get; set; }
        public string Prefix { get; set; }
        public string Marker { get; set; }
        public int? MaxKeys { get; set; }
    }

    public class ObjectListing
    {
        public ObjectListing(string bucketName) { BucketName = bucketName; }
        public string BucketName { get; private set; }
        public IList<OssObjectSummary> ObjectSummaries { get; } = new List<OssObjectSummary>();
        public string NextMarker { get; internal set; }
        public bool IsTruncated { get; internal set; }
    }
}

namespace Aliyun.OSS.Common
{
    /// <summary>
    /// OSS 服务返回的错误
    /// </summary>
    public class OssException : System.Exception
    {
        public OssException(string errorCode, string message) : base(message) { ErrorCode = errorCode; }
        public string ErrorCode { get; private set; }
    }
}
