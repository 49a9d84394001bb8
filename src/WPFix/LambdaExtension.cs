/*
 * XAML markup extension that returns a value converter built from expression strings. It picks the
 * converter from the target: a single-value one in a Binding, a multi-value one in a MultiBinding
 * or BindingExtension, and null elsewhere.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace WPFix;

public class LambdaExtension : MarkupExtension
{
    public string Forward { get; set; } = null!;
    public string? Backward { get; set; }

    public LambdaExtension() { }

    public LambdaExtension(string forward)
    {
        // Lets expressions write string literals with $ in place of double quotes, so $a$ becomes
        // "a".
        Forward = forward.Replace('$', '"');
    }

    public override object? ProvideValue(IServiceProvider isp)
    {
        var target = isp.GetService<IProvideValueTarget>()!;
        var resolver = isp.GetService<IXamlTypeResolver>()!;

        if (target.TargetObject is Binding)    return new SingleConverter(Forward, Backward, resolver);
        if (target.TargetObject is MultiBinding)    return new MultiConverter(Forward, Backward, resolver);
        if (target.TargetObject is BindingExtension)    return new MultiConverter(Forward, Backward, resolver);
        return null;
    }
}
