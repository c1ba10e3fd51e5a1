/*
 * Holds one dbOperate, created once and shared across the whole class.
 */
using Lanvinix.operateHelper;
using SearchEngine;

namespace Lanvinix.SearchMng
{
      public class BusinessUtil
       {
                static dbOperate dbUse = new dbOperate();
       }
}
