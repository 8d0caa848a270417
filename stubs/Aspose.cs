// Stand-in for the Aspose.Words, Aspose.Pdf and Aspose.Email libraries (paid licence): only the
// types that src/ names.
namespace Aspose.Words
{
    /// <summary>Receives warnings raised while a document loads.</summary>
    public interface IWarningCallback
    {
        void Warning(WarningInfo info);
    }

    /// <summary>A load warning.</summary>
    public class WarningInfo
    {
        public WarningInfo(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}

namespace Aspose.Words.Loading
{
    /// <summary>Notified while a document loads.</summary>
    public interface IDocumentLoadingCallback
    {
        void Notify(DocumentLoadingArgs args);
    }

    /// <summary>Loading progress.</summary>
    public class DocumentLoadingArgs
    {
    }
}

namespace Aspose.Pdf
{
    /// <summary>Receives warnings raised while a PDF is processed.</summary>
    public interface IWarningCallback
    {
        ReturnAction Warning(WarningInfo warning);
    }

    /// <summary>A PDF warning.</summary>
    public class WarningInfo
    {
        public WarningInfo(string message)
        {
            WarningMessage = message;
        }

        public string WarningMessage { get; }
    }

    /// <summary>What processing does after a warning.</summary>
    public enum ReturnAction
    {
        Ignore
    }
}

namespace Aspose.Email
{
}

namespace Aspose.Email.Mapi
{
}

namespace Aspose.Email.Storage.Pst
{
}
