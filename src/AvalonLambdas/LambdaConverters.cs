using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Data;
using System.Globalization;

namespace AvalonLambdas
{
    /// <summary>
    /// The expression is compiled once, on the first Convert. Its parameter type is the type of
    /// that call's value (the targetType for a string target or a null value), and later calls
    /// reuse the delegate.
    /// </summary>
    class LambdaValueConverter : IValueConverter
    {
        public string Expression { get; set; }
        LambdaParser parser;
        Delegate func;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parser == null)
            {
                parser = new LambdaParser(Expression, true);
                parser.Params = new LambdaParameter[] { new LambdaParameter { ParamType = value == null || targetType == typeof(string) ? targetType : value.GetType(), ParamName = "param" } };
                func = parser.ParseExpression().Compile();
            }

            // For string targets the value is passed as its ToString(), and a null value throws
            // here.
            if (targetType == typeof(string))
                value = value.ToString();

            return func.DynamicInvoke(value);
        }

        /// <summary>
        /// One-way only.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class LambdaValueConverterExtension : MarkupExtension
    {
        string expression;

        public LambdaValueConverterExtension(string expression)
        {
            this.expression = expression;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Each markup use gets its own converter and therefore its own compiled delegate.
            return new LambdaValueConverter { Expression = expression };
        }
    }
}
