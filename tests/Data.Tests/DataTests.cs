using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Transactions;
using OBTEDEX.Data;
using OBTEDEX.SqlLite;
using OBTEDEX.SqlLite.Attributes;
using Xunit;

namespace Data.Tests
{
    [Table("TestGoods", true, true)]
    public class TestGoods
    {
        [PrimaryKey]
        public long goods_id { get; set; }
        public string goods_name { get; set; }
        public decimal? sale_price { get; set; }
        public int? status { get; set; }
        [IsNeedCreate(false)]
        public string Remark { get; set; }
        public List<string> Units { get; set; }
        public DateTime UpdateDate { get; set; }
    }

    [Table("TestUsually", true, false)]
    public class TestUsually
    {
        [PrimaryKey]
        public long goods_id { get; set; }
    }

    [Table("TestGrops", true, false)]
    public class TestGrops
    {
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class DataTests : IDisposable
    {
        public DataTests()
        {
            Datainitializate.DataBaseFile = Path.Combine(Path.GetTempPath(), "obtedex-data-" + Guid.NewGuid().ToString("N") + ".db");
            Assert.False(Datainitializate.IsTableCreated());
            Assert.True(Datainitializate.CreateTable(Assembly.GetExecutingAssembly()));
            Assert.True(Datainitializate.IsTableCreated());
        }

        public void Dispose()
        {
            File.Delete(Datainitializate.DataBaseFile);
        }

        private static TestGoods Goods(long id, string name, decimal price)
        {
            return new TestGoods { goods_id = id, goods_name = name, sale_price = price, status = 1, Remark = "x", UpdateDate = new DateTime(2024, 5, 6, 7, 8, 9) };
        }

        [Fact]
        public void AddGetWhereDelete()
        {
            var manager = DbHelperFactory.GetBaseManager();
            Assert.Equal(1, manager.AddEntity(Goods(1, "化肥", 12.35m)));
            Assert.Equal(1, manager.AddEntity(Goods(2, "农药", 8m)));
            Assert.Equal(1, manager.AddEntity(Goods(3, "种子", 3.5m)));

            var goods = manager.GetEntity<TestGoods>(1);
            Assert.Equal("化肥", goods.goods_name);
            Assert.Equal(12.35m, goods.sale_price);
            Assert.Null(goods.Remark);
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), goods.UpdateDate);
            Assert.Null(manager.GetEntity<TestGoods>(9));

            Assert.Equal(new long[] { 1, 3 }, manager.GetListWhere<TestGoods>(" sale_price > 3 and goods_name <> '农药'").Select(g => g.goods_id).OrderBy(i => i));
            Assert.Equal(3, manager.GetListWhere<TestGoods>(null).Count);

            Assert.Throws<Mono.Data.Sqlite.SqliteException>(() => manager.AddEntity(Goods(1, "重复", 1m)));
            Assert.Equal(1, manager.Delete<TestGoods>(1L));
            Assert.Equal(1, manager.Delete<TestGoods>(new KeyValuePair<string, object>("goods_name", "农药")));
            Assert.Equal(0, manager.Delete<TestGoods>(new List<long> { 1, 2 }));
            Assert.Equal(3, manager.GetListWhere<TestGoods>("").Single().goods_id);
        }

        [Fact]
        public void JoinAndAutoIncrement()
        {
            var manager = DbHelperFactory.GetBaseManager();
            manager.AddEntity(Goods(1, "化肥", 1m));
            manager.AddEntity(Goods(2, "农药", 2m));
            manager.AddEntity(new TestUsually { goods_id = 2 });
            Assert.Equal(2, manager.GetListJoin<TestGoods, TestUsually>("goods_id", "a.status=1").Single().goods_id);

            var g1 = new TestGrops { Name = "A" };
            var g2 = new TestGrops { Name = "B" };
            manager.AddEntity(g1);
            manager.AddEntity(g2);
            Assert.Equal(g1.Id + 1, g2.Id);
            Assert.Equal("B", manager.GetEntity<TestGrops>(g2.Id).Name);
        }

        [Fact]
        public void BatchInsertDeleteAllAndClearBaseData()
        {
            var helper = DbHelperFactory.GetHelper();
            Assert.Equal(3, helper.BatchInsert(new[] { Goods(1, "a", 1m), Goods(2, "b", 2m), Goods(3, "c", 3m) }));
            Assert.Equal(3, helper.DeleteAll<TestGoods>());
            helper.BatchInsert(new[] { Goods(4, "d", 4m) });
            DbHelperFactory.GetBaseManager().AddEntity(new TestUsually { goods_id = 4 });

            // 只清基础数据表（第三个参数为true），自建表保留
            Assert.True(Datainitializate.ClearBaseData(Assembly.GetExecutingAssembly()));
            Assert.Empty(DbHelperFactory.GetBaseManager().GetListWhere<TestGoods>(null));
            Assert.Single(DbHelperFactory.GetBaseManager().GetListWhere<TestUsually>(null));
            Assert.Equal(1L, Convert.ToInt64(DbHelperFactory.GetBaseManager().Fill("select count(*) n from TestUsually").Rows[0]["n"]));
        }

        [Fact]
        public void TransactionScopeRollbackAndComplete()
        {
            using (new TransactionScope())
            {
                DbHelperFactory.GetBaseManager().AddEntity(Goods(1, "a", 1m));
                DbHelperFactory.GetBaseManager().Delete<TestGoods>(1L);
                DbHelperFactory.GetBaseManager().AddEntity(Goods(1, "b", 1m));
                Assert.Single(DbHelperFactory.GetBaseManager().GetListWhere<TestGoods>(null));
            }
            Assert.Empty(DbHelperFactory.GetBaseManager().GetListWhere<TestGoods>(null));

            using (var scope = new TransactionScope())
            {
                DbHelperFactory.GetBaseManager().AddEntity(Goods(1, "a", 1m));
                DbHelperFactory.GetHelper().BatchInsert(new[] { Goods(2, "b", 2m) });
                scope.Complete();
            }
            Assert.Equal(2, DbHelperFactory.GetBaseManager().GetListWhere<TestGoods>(null).Count);
        }
    }
}
