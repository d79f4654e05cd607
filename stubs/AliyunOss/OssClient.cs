// 替身：阿里云 OSS SDK 的 Aliyun.OSS.OssClient（真实 SDK 无法获得）。只实现 Util.OSS FileManage 调用的成员，
// 对象存于本机文件夹：endpoint 为绝对路径时即该文件夹，否则为程序目录下 OSSStore/<endpoint>；
// 每个桶是其中一个子文件夹，桶的所有者密钥与访问权限记在同级的 <桶名>.bucket 文件里。
// 桶在 CreateBucket 或第一次 PutObject 时建立；之后用别的 AccessKey 访问该桶会被拒绝（OssException AccessDenied）。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Aliyun.OSS.Common;

namespace Aliyun.OSS
{
    public class OssClient
    {
        private readonly string _root;
        private readonly string _accessKeyId;
        private readonly string _secretHash;

        public OssClient(string endpoint, string accessKeyId, string accessKeySecret)
        {
            if (string.IsNullOrEmpty(endpoint) || string.IsNullOrEmpty(accessKeyId) || string.IsNullOrEmpty(accessKeySecret))
                throw new ArgumentException("endpoint、accessKeyId、accessKeySecret 不能为空");
            _root = Path.IsPathRooted(endpoint) ? endpoint
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OSSStore", string.Join("_", endpoint.Split(Path.GetInvalidFileNameChars())));
            _accessKeyId = accessKeyId;
            using (var sha = SHA256.Create())
                _secretHash = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(accessKeySecret)));
        }

        public Bucket CreateBucket(string bucketName)
        {
            if (File.Exists(MetaPath(bucketName)))
                throw new OssException("BucketAlreadyExists", "存储空间已存在：" + bucketName);
            Directory.CreateDirectory(BucketPath(bucketName));
            WriteMeta(bucketName, CannedAccessControlList.Private);
            return new Bucket(bucketName);
        }

        public void DeleteBucket(string bucketName)
        {
            CheckBucket(bucketName);
            // A folder left behind after DeleteObject removes the last object under a key prefix
            // still counts here, so such a bucket cannot be deleted, whereas OSS treats a bucket
            // with no objects as empty.
            if (Directory.EnumerateFileSystemEntries(BucketPath(bucketName)).Any())
                throw new OssException("BucketNotEmpty", "存储空间不为空：" + bucketName);
            Directory.Delete(BucketPath(bucketName));
            File.Delete(MetaPath(bucketName));
        }

        public AccessControlList GetBucketAcl(string bucketName)
        {
            var acl = CheckBucket(bucketName);
            var result = new AccessControlList { ACL = acl };
            if (acl == CannedAccessControlList.PublicRead) result.Grants.Add(new Grant(GroupGrantee.AllUsers, Permission.Read));
            if (acl == CannedAccessControlList.PublicReadWrite) result.Grants.Add(new Grant(GroupGrantee.AllUsers, Permission.FullControl));
            return result;
        }

        public void SetBucketAcl(string bucketName, CannedAccessControlList acl)
        {
            CheckBucket(bucketName);
            WriteMeta(bucketName, acl);
        }

        public PutObjectResult PutObject(string bucketName, string key, string fileToUpload)
        {
            using (var content = File.OpenRead(fileToUpload))
                return PutObject(bucketName, key, content);
        }

        public PutObjectResult PutObject(string bucketName, string key, Stream content)
        {
            if (!File.Exists(MetaPath(bucketName))) CreateBucket(bucketName);
            CheckBucket(bucketName);
            string path = ObjectPath(bucketName, key);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var fs = File.Create(path)) content.CopyTo(fs);
            using (var md5 = MD5.Create())
            using (var fs = File.OpenRead(path))
                return new PutObjectResult { ETag = BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", "") };
        }

        public OssObject GetObject(string bucketName, string key)
        {
            CheckBucket(bucketName);
            string path = ObjectPath(bucketName, key);
            if (!File.Exists(path))
                throw new OssException("NoSuchKey", "对象不存在：" + key);
            return new OssObject(key) { BucketName = bucketName, Content = File.OpenRead(path) };
        }

        public DeleteObjectResult DeleteObject(string bucketName, string key)
        {
            CheckBucket(bucketName);
            File.Delete(ObjectPath(bucketName, key));
            return new DeleteObjectResult();
        }

        public ObjectListing ListObjects(ListObjectsRequest listObjectsRequest)
        {
            string bucketName = listObjectsRequest.BucketName;
            CheckBucket(bucketName);
            string bucketPath = BucketPath(bucketName);
            int maxKeys = listObjectsRequest.MaxKeys ?? 100;
            var keys = Directory.EnumerateFiles(bucketPath, "*", SearchOption.AllDirectories)
                .Select(p => p.Substring(bucketPath.Length + 1).Replace(Path.DirectorySeparatorChar, '/'))
                .Where(p => string.IsNullOrEmpty(listObjectsRequest.Prefix) || p.StartsWith(listObjectsRequest.Prefix, StringComparison.Ordinal))
                .Where(p => string.IsNullOrEmpty(listObjectsRequest.Marker) || string.CompareOrdinal(p, listObjectsRequest.Marker) > 0)
                .OrderBy(p => p, StringComparer.Ordinal).ToList();
            var listing = new ObjectListing(bucketName) { IsTruncated = keys.Count > maxKeys };
            foreach (var key in keys.Take(maxKeys))
                listing.ObjectSummaries.Add(new OssObjectSummary { BucketName = bucketName, Key = key, Size = new FileInfo(Path.Combine(bucketPath, key)).Length });
            if (listing.IsTruncated) listing.NextMarker = keys[maxKeys - 1];
            return listing;
        }

        private string BucketPath(string bucketName)
        {
            // Only separators and dots are rejected here, so uppercase letters, underscores and
            // names shorter than three characters pass, though OSS bucket names allow only
            // lowercase letters, digits and hyphens, 3 to 63 characters long.
            if (string.IsNullOrEmpty(bucketName) || bucketName.IndexOfAny(new[] { '/', '\\', '.' }) >= 0)
                throw new OssException("InvalidBucketName", "存储空间名称不合法：" + bucketName);
            return Path.Combine(_root, bucketName);
        }

        private string MetaPath(string bucketName)
        {
            return BucketPath(bucketName) + ".bucket";
        }

        private string ObjectPath(string bucketName, string key)
        {
            if (string.IsNullOrEmpty(key) || key.StartsWith("/") || key.Split('/').Any(p => p == ".." || p == "."))
                throw new OssException("InvalidObjectName", "对象名称不合法：" + key);
            return Path.Combine(BucketPath(bucketName), key.Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// 桶须存在且属于本客户端的密钥，返回其访问权限
        /// </summary>
        private CannedAccessControlList CheckBucket(string bucketName)
        {
            if (!File.Exists(MetaPath(bucketName)))
                throw new OssException("NoSuchBucket", "存储空间不存在：" + bucketName);
            var meta = File.ReadAllLines(MetaPath(bucketName));
            // Any other key is denied even on a public-read or public-read-write bucket, where OSS
            // would let others read or write its objects.
            if (meta[0] != _accessKeyId || meta[1] != _secretHash)
                throw new OssException("AccessDenied", "无权访问存储空间：" + bucketName);
            return (CannedAccessControlList)Enum.Parse(typeof(CannedAccessControlList), meta[2]);
        }

        private void WriteMeta(string bucketName, CannedAccessControlList acl)
        {
            Directory.CreateDirectory(_root);
            File.WriteAllLines(MetaPath(bucketName), new[] { _accessKeyId, _secretHash, acl.ToString() });
        }
    }
}
