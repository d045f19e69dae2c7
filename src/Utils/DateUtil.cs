using System;

namespace JSeoHelper.Utils
{
    /// <summary>
    /// 日期工具类
    /// </summary>
    class DateUtil
    {
        /// <summary>
        /// 当前时间（可用作文件名）
        /// </summary>
        public static string GetDate()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }
}
