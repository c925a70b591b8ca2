namespace DBL
{
    public class ObjectTools
    {
        /// <summary>
        /// A dynamic view of any object's public properties (the report rows are anonymous
        /// objects, which dynamic cannot read across assemblies or from internal types).
        /// </summary>
        public static dynamic ToDynamic(object obj)
        {
            System.Collections.Generic.IDictionary<string, object> expando = new System.Dynamic.ExpandoObject();
            foreach (System.ComponentModel.PropertyDescriptor p in System.ComponentModel.TypeDescriptor.GetProperties(obj))
                expando[p.Name] = p.GetValue(obj);
            return expando;
        }
    }

    /// <summary>The first tax (TAX1AMT) switch, from the settings.</summary>
    public class TAX
    {
        private static TAX current;

        public bool ISTAX { get; set; }

        public static TAX get()
        {
            return current ?? (current = new TAX { ISTAX = AppSetting.Bool("ISTAX") });
        }
    }
}

namespace DBL.VAT
{
    /// <summary>The value-added tax switch, from the settings.</summary>
    public class VATOBJ
    {
        public static bool ISVAT { get; set; } = AppSetting.Bool("ISVAT");
    }
}
