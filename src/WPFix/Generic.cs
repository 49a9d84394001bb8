/*
 * Typed GetService extension; returns null when the service is missing or mismatched.
 */
using System;

namespace WPFix;

public static class Generic
{
    public static TService? GetService<TService>(this IServiceProvider isp) where TService : class
    {
        return isp.GetService(typeof(TService)) as TService;
    }
}
