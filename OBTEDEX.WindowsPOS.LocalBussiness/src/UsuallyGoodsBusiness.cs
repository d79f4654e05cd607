/*
 * Reads and maintains the frequently used goods list through BaseManagerHelper, storing only goods
 * ids in UsuallyGoodsIDs and joining them to GoodsEntity when full goods are needed. Both readers
 * let exceptions reach the caller, while save and remove catch them and return an error result
 * carrying false.
 */
using System;
using OBTEDEX.WindowsPOS.Interface;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util.Extension;
using Newtonsoft.Json;
using OBTEDEX.WindowsPOS.Bussiness;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    public class UsuallyGoodsBusiness : BaseBusiness, IUsuallyGoodsBusiness
    {
        public AjaxResult<IEnumerable<UsuallyGoodsIDs>> GetUsuallyGoodsIDsList()
        {
            try
            {
                // A null filter is passed, so this method adds no conditions of its own.
                var mode = BaseManagerHelper.GetListWhere<UsuallyGoodsIDs>(null);
                return Success<IEnumerable<UsuallyGoodsIDs>>(mode);
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        public AjaxResult<IEnumerable<GoodsEntity>> GetUsuallyGoodsList(string queryJson)
        {
            try
            {
                // The join runs on the goods_id field, and queryJson is passed on unchanged.
                var mode = BaseManagerHelper.GetListJoin<GoodsEntity, UsuallyGoodsIDs>(GoodsEntity.Fieldgoods_id,queryJson);
                return Success<IEnumerable<GoodsEntity>>(mode);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public AjaxResult<bool> RemoveUsuallyGoods(long KeyValue)
        {
            try
            {
                int mode = BaseManagerHelper.Delete<UsuallyGoodsIDs>(KeyValue);
                // Success is reported whatever count Delete returns, including zero.
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }

        public AjaxResult<bool> SaveUsuallyGoods(UsuallyGoodsIDs usuallyGoodsIDs)
        {
            try
            {
                // Deleting by goods_id before adding means saving goods already on the list
                // replaces its entry instead of adding a second one.
                BaseManagerHelper.Delete<UsuallyGoodsIDs>(usuallyGoodsIDs.goods_id);
                var m = BaseManagerHelper.AddEntity<UsuallyGoodsIDs>(usuallyGoodsIDs);
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }
    }
}
