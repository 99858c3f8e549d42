/*
 * Plain field-only record of a line's identifiers, group, flag and remark.
 */
namespace TelraTix.WorkFlowDotNet
{
	public class LineStru
	{
		public int BackFlag;
		public int Group;
		public int LineID;
		public int RuleID;
		public string Remark;
		public LineStru()
		{
		}
	}
}
