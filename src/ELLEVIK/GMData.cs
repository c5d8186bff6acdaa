using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace ELLEVIK
{
    /// <summary>
    /// 单条返回结果: status 为 0 表示成功
    /// </summary>
    public class GMData<T>
    {
        public int status;
        public T data;
    }

    /// <summary>
    /// 列表返回结果: status 为 0 表示成功
    /// </summary>
    public class GMDataList<T>
    {
        public int status;
        public List<T> data;
    }

    /// <summary>
    /// 原生库的事件回调: 消息类型, 数据指针, 数据长度
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void EventCallback(string msgType, IntPtr pData, int dataLen);

    /// <summary>
    /// GMApi类, MatlabGMApi的基类
    /// </summary>
    public class GMApi
    {
    }
}
