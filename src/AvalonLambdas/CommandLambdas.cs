/*
 * Lets a command binding take its CanExecute test as a lambda expression string. Setting
 * CanExecuteExpression attaches a CanExecute handler. On the first query with a non-null
 * parameter, InitializeParser compiles the text with LambdaParser into a delegate over "param" and
 * "e". Every query then invokes that delegate and stores its bool result in e.CanExecute.
 */
using System;
using System.Windows.Input;

namespace AvalonLambdas
{
    public class CommandLambdas : CommandBinding
    {
        LambdaParser parser;
        Delegate func;
        bool registeredCanExecute;
        string canExecuteExpression;

        public string CanExecuteExpression
        {
            get { return canExecuteExpression; }
            set
            {
                canExecuteExpression = value;
                // Each assignment adds one more handler, and each handler captures the value
                // assigned at that time.
                this.CanExecute += (sender, e) =>
                {
                    // A null parameter leaves e.CanExecute untouched and compiles nothing.
                    if (e.Parameter == null) return;
                    InitializeParser(value, e.Parameter);
                    e.CanExecute = (bool)func.DynamicInvoke(e.Parameter, e);
                };
            }
        }
        private void InitializeParser(string expression, object parameter)
        {
            // Compiled once only. "param" takes the runtime type of the first parameter seen, and
            // that delegate serves every later query.
            if (parser == null)
            {
                parser = new LambdaParser(expression, true);
                parser.Params = new LambdaParameter[] { new LambdaParameter { ParamName = "param", ParamType = parameter.GetType() },
                                                    new LambdaParameter { ParamName = "e", ParamType = typeof(CanExecuteRoutedEventArgs) } };
                func = parser.ParseExpression().Compile();
            }
        }
    }
}
