using System;
using System.Collections.Generic;
using System.Drawing;

namespace ASD.Communication.Protocol
{
    /// <summary>
    /// Scope contract. TX and ShowTimeInterval_MS are in milliseconds, and channel indices start at
    /// 0. Raw samples arrive one Point at a time per channel, and display data arrives as one point
    /// list per channel. Point stores int X and Y, so sample values are integers.
    /// </summary>
    public interface IScope
    {
        /// <summary>
        /// 通道信息
        /// </summary>
        List<ChannelInfo> ChannelInfoList { get; set; }
        /// <summary>
        /// TX周期，单位ms
        /// </summary>
        double TX { get; set; }
        /// <summary>
        /// 每个TX采样点数
        /// </summary>
        int NumPerMS { get; }
        /// <summary>
        /// 保留小数位数
        /// </summary>
        int RoundOff { get; }
        /// <summary>
        /// 通道数
        /// </summary>
        int ChannelCount { get; }
        /// <summary>
        /// 一组数据的用时，单位ms
        /// </summary>
        double MsTimePerOnece { get; }
        /// <summary>
        /// 显示数据时间间隔，单位ms
        /// </summary>
        double ShowTimeInterval_MS { get; set; }
        /// <summary>
        /// 存储数据点数量
        /// </summary>
        int ShowBufferSize { get; set; }
        /// <summary>
        /// 添加数据到显示缓冲区
        /// </summary>
        /// <param name="PointsList">示波器数据</param>
        void AddDataToShowBuffer(List<Point>[] PointsList);
        /// <summary>
        /// 添加数据到数据缓冲区
        /// </summary>
        /// <param name="ChannelIndex">通道序号，从0开始</param>
        /// <param name="point">X元素为编号，Y元素为数据</param>
        void AddDataToRawBuffer(int ChannelIndex, Point point);
        /// <summary>
        /// 重置事件
        /// </summary>
        event EventHandler ResetEvent;
    }
}
