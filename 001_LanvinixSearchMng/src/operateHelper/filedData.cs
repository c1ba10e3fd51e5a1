/*
 * Pairs a column name with its display caption, and declares two empty node types and a
 * parameterless callback delegate.
 */
namespace Lanvinix.operateHelper
{
    /// <summary>
    /// 字段: 列名和中文名称
    /// </summary>
    public class filedData
    {
        public string Name { get; set; }
        public string Caption { get; set; }
    }

    public class UTaskNode
    {
    }

    public class USubTaskNode
    {
    }

    public delegate void mySetOptions();
}
