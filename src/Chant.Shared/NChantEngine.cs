namespace Chant.Shared
{
    /// <summary>
    /// Base of the recognizer and voice engine views: the engine ID and the object that answers
    /// their properties.
    /// </summary>
    public abstract class NChantEngine
    {
        protected int _nEngineID;
        protected NChantObject _nChantObject;

        public abstract ChantEngineAPI API { get; }

        public abstract string Dialect { get; }

        public abstract string Engine { get; }

        public abstract int EngineFeatures { get; }

        public abstract string ID { get; }

        public abstract int LanguageID { get; }

        public abstract string MfgName { get; }

        public abstract string ProductName { get; }
    }
}
