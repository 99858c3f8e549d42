// FLOW_HOLIDAY.cs 引用的命名空间, 其中没有用到任何类型
namespace TelraTix.DBBase.DBBaseString
{
}
