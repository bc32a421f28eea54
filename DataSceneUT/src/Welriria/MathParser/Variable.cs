using System;



namespace Welriria.MathParser
{
    /// <summary>
    /// Externally defined variable.
    /// <para>If ValueProvider delegate is not null then value of variable is provided by
    /// this delegate at the moment when variable is requested by a formula is calculated.
    /// </para>
    /// <para>If ValueProvider is null then value of variable is defined by Value property.</para>
    /// </summary>
    internal class Variable
    {
        /// <summary>
        /// Gets/sets name of variable.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// Gets/sets whether the variable is constant. 
        /// </summary>
        public bool IsConstant
        {
            get { return m_IsConstant; }
            set { m_IsConstant = value; }
        }
        /// <summary>
        /// Gets/sets value of variable.
        /// </summary>
        public System.IConvertible Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Gets/sets delegate that provides value of variable at runtime.
        /// </summary>
        public VariableDelegate ValueProvider
        {
            get { return m_ValueProvider; }
            set { m_ValueProvider = value; }
        }
        /// <summary>
        /// Gets value of variable at runtime, i.e. at the moment when value of variable 
        /// is requested by a formula is calculated.
        /// </summary>
        public System.IConvertible GetRuntimeValue()
        {
            // The provider takes precedence over Value whenever it is set, so a stored Value is
            // ignored until ValueProvider is cleared; the provider is called again on every
            // request and receives the owning parser and this name.
            if (m_ValueProvider != null) return m_ValueProvider.Invoke(m_Parser, m_Name);

            return m_Value;
        }

        /// <exclude/>
        private MathParser m_Parser;
        /// <exclude/>
        private string m_Name;
        /// <exclude/>
        private bool m_IsConstant;
        /// <exclude/>
        private System.IConvertible m_Value;
        /// <exclude/>
        private VariableDelegate m_ValueProvider;

        /// <summary>
        /// Hidden so that a variable is always created with its owning parser, which the value
        /// provider receives.
        /// </summary>
        private Variable()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parser">Parser that owns the variable</param>
        /// <param name="aName">Name of variable</param>
        /// <param name="newVal">Value of variable</param>
        /// <param name="valueProvider">Handler of value provider</param>
        public Variable(MathParser parser, string aName, System.IConvertible newVal, VariableDelegate valueProvider)
        {
            // IsConstant is not set here and stays false until assigned through the property.
            m_Parser = parser;
            m_Name = aName;
            m_Value = newVal;
            m_ValueProvider = valueProvider;
        }
    }
}
