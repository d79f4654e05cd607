/*
 * Runs the SQLite data layer end to end against a new temporary database file for each test. The
 * constructor points Datainitializate at that file and builds the tables from the entity types in
 * the model assembly, and Dispose deletes the file. The tests then add, read, filter, join, delete
 * and batch insert rows through DbHelperFactory's base manager and helper. They also check that
 * ClearBaseData keeps the other tables and that TransactionScope rolls back or commits those
 * calls. Every test depends on the static DataBaseFile that the constructor sets before any
 * manager is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Transactions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTEDEX.Data;
using OBTEDEX.SqlLite;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Data.Tests
{
    public class DataTests : IDisposable
    {
        /// <summary>
        /// Loaded once for the class and passed to both CreateTable and ClearBaseData, so both work
        /// from the entity types in this assembly.
        /// </summary>
        private static readonly Assembly Model = Assembly.Load("OBTEDEX.WindowsPOS.Model");

        public DataTests()
        {
            // xUnit makes a new instance for every test, and the GUID in "N" form is 32 hex
            // digits, so each test starts on its own empty file.
            Datainitializate.DataBaseFile = Path.Combine(Path.GetTempPath(), "obtedex-data-" + Guid.NewGuid().ToString("N") + ".db");
            // Checking for false before CreateTable proves the file is fresh, so the later true
            // result comes from this CreateTable call.
            Assert.False(Datainitializate.IsTableCreated());
            Assert.True(Datainitializate.CreateTable(Model));
            Assert.True(Datainitializate.IsTableCreated());
        }

        public void Dispose()
        {
            File.Delete(Datainitializate.DataBaseFile);
        }

        /// <summary>
        /// Every row built here has status 1 and is_deleted 0, which is what the join filter in the
        /// second test requires.
        /// </summary>
        private static GoodsEntity Goods(long id, string name, decimal weight)
        {
            return new GoodsEntity { goods_id = id, goods_name = name, min_unit_weight = weight, status = 1, is_deleted = 0 };
        }

        [Fact]
        public void AddGetWhereDelete()
        {
            var manager = DbHelperFactory.GetBaseManager();
            // AddEntity returns the number of affected rows, so each single insert gives 1.
            Assert.Equal(1, manager.AddEntity(Goods(1, "化肥", 12.35m)));
            Assert.Equal(1, manager.AddEntity(Goods(2, "农药", 8m)));
            Assert.Equal(1, manager.AddEntity(Goods(3, "种子", 3.5m)));

            var goods = manager.GetEntity<GoodsEntity>(1);
            Assert.Equal("化肥", goods.goods_name);
            Assert.Equal(12.35m, goods.min_unit_weight);
            // A key with no row gives null rather than an exception.
            Assert.Null(manager.GetEntity<GoodsEntity>(9));

            // The string is a raw SQL condition. The weights 12.35, 8 and 3.5 are all above 3, and
            // the name test drops id 2, which leaves 1 and 3. The ids are sorted because row order
            // is not part of the result.
            Assert.Equal(new long[] { 1, 3 }, manager.GetListWhere<GoodsEntity>(" min_unit_weight > 3 and goods_name <> '农药'").Select(g => g.goods_id).OrderBy(i => i));
            // A null condition returns every row, here 3; an empty string on the last line does
            // the same.
            Assert.Equal(3, manager.GetListWhere<GoodsEntity>(null).Count);

            // A duplicate key is not reported through the return value; it surfaces as the
            // provider's SqliteException.
            Assert.Throws<Mono.Data.Sqlite.SqliteException>(() => manager.AddEntity(Goods(1, "重复", 1m)));
            // Delete accepts a key, a column/value pair or a list of keys. After ids 1 and 2 are
            // gone, the list delete affects 0 rows without raising an error.
            Assert.Equal(1, manager.Delete<GoodsEntity>(1L));
            Assert.Equal(1, manager.Delete<GoodsEntity>(new KeyValuePair<string, object>("goods_name", "农药")));
            Assert.Equal(0, manager.Delete<GoodsEntity>(new List<long> { 1, 2 }));
            Assert.Equal(3, manager.GetListWhere<GoodsEntity>("").Single().goods_id);
        }

        [Fact]
        public void JoinAutoIncrementAndSkippedColumns()
        {
            var manager = DbHelperFactory.GetBaseManager();
            manager.AddEntity(Goods(1, "化肥", 1m));
            manager.AddEntity(Goods(2, "农药", 2m));
            manager.AddEntity(new UsuallyGoodsIDs { goods_id = 2 });
            // Only goods 2 has a UsuallyGoodsIDs row, so the join on goods_id yields that one row.
            // The filter qualifies the goods columns with the alias a.
            Assert.Equal(2, manager.GetListJoin<GoodsEntity, UsuallyGoodsIDs>(GoodsEntity.Fieldgoods_id, "a.is_deleted=0 AND a.status=1").Single().goods_id);

            var g1 = new VipAndGropsEntity { GropsKey = "A", UpdateDate = new DateTime(2024, 5, 6, 7, 8, 9) };
            var g2 = new VipAndGropsEntity { GropsKey = "B" };
            manager.AddEntity(g1);
            manager.AddEntity(g2);
            // AddEntity writes the generated key back onto each object, and consecutive inserts
            // get consecutive keys.
            Assert.Equal(g1.VipAndGropsId + 1, g2.VipAndGropsId);
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), manager.GetEntity<VipAndGropsEntity>(g1.VipAndGropsId).UpdateDate);

            // [IsNeedCreate(false)] 的属性不建列
            manager.AddEntity(new ProductInfoEntity { ProductKey = "P1", Remark = "备注" });
            // Remark was set before the insert, so reading back null shows that the value never
            // reached the table.
            Assert.Null(manager.GetListWhere<ProductInfoEntity>(null).Single().Remark);
        }

        [Fact]
        public void BatchInsertDeleteAllAndClearBaseData()
        {
            var helper = DbHelperFactory.GetHelper();
            // BatchInsert and DeleteAll both return row counts, 3 each here.
            Assert.Equal(3, helper.BatchInsert(new[] { Goods(1, "a", 1m), Goods(2, "b", 2m), Goods(3, "c", 3m) }));
            Assert.Equal(3, helper.DeleteAll<GoodsEntity>());
            helper.BatchInsert(new[] { Goods(4, "d", 4m) });
            // This row belongs to a table that ClearBaseData must leave in place.
            DbHelperFactory.GetBaseManager().AddEntity(new UsuallyGoodsIDs { goods_id = 4 });

            // 只清基础数据表（第三个参数为true），自建表保留
            Assert.True(Datainitializate.ClearBaseData(Model));
            Assert.Empty(DbHelperFactory.GetBaseManager().GetListWhere<GoodsEntity>(null));
            // Fill runs raw SQL and returns a table. Convert.ToInt64 accepts whatever numeric type
            // the count column comes back as.
            Assert.Equal(1L, Convert.ToInt64(DbHelperFactory.GetBaseManager().Fill("select count(*) n from UsuallyGoodsIDs").Rows[0]["n"]));
        }

        [Fact]
        public void TransactionScopeRollbackAndComplete()
        {
            // The scope is disposed without Complete. Inside it, adding, deleting and re-adding
            // key 1 succeeds and shows one row; after disposal the table is empty.
            using (new TransactionScope())
            {
                DbHelperFactory.GetBaseManager().AddEntity(Goods(1, "a", 1m));
                DbHelperFactory.GetBaseManager().Delete<GoodsEntity>(1L);
                DbHelperFactory.GetBaseManager().AddEntity(Goods(1, "b", 1m));
                Assert.Single(DbHelperFactory.GetBaseManager().GetListWhere<GoodsEntity>(null));
            }
            Assert.Empty(DbHelperFactory.GetBaseManager().GetListWhere<GoodsEntity>(null));

            // With Complete called, both the base manager insert and the helper batch insert are
            // kept, giving 2 rows.
            using (var scope = new TransactionScope())
            {
                DbHelperFactory.GetBaseManager().AddEntity(Goods(1, "a", 1m));
                DbHelperFactory.GetHelper().BatchInsert(new[] { Goods(2, "b", 2m) });
                scope.Complete();
            }
            Assert.Equal(2, DbHelperFactory.GetBaseManager().GetListWhere<GoodsEntity>(null).Count);
        }

        [Fact]
        public void OtherInDetail_KeepsTextExplainAndRemark()
        {
            // 其他入库单明细行的说明、备注是文字：收到后再发出仍是原文
            var line = JsonConvert.DeserializeObject<po_in_other_detailEntity>("{\"in_detail_id\":\"1\",\"goods_id\":\"2\",\"qty\":3,\"explain\":\"赠品\",\"remark\":\"外包装破损\"}");
            // Serialising the deserialised line again must give back the same explain and remark
            // text.
            var sent = JObject.FromObject(line);
            Assert.Equal(new[] { "赠品", "外包装破损" }, new[] { (string)sent["explain"], (string)sent["remark"] });
        }
    }
}
