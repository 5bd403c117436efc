/*
 * Numbers two key-entry actions: Refresh is 1, so SelectGoods is 2.
 */
namespace Common
{
    public enum KeyEnterNumber { 
       Refresh =1,
       SelectGoods
    }
}
