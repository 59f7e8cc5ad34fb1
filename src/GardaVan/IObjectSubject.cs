/*
 * Contract for objects that ObjectCenter creates: parent and child links, display text,
 * initialization from a guid, and create, open and edit actions.
 */
namespace GardaVan
{
    public interface IObjectSubject
    {
        bool IsChildObject { get; set; }
        object parentObject {get;set;}
        string TitleInfo { get; set; }
        string StatusInfo { get; set; }
        string GetGuid();
        object GetObject();
        string GetTitle();
        string GetIconName();
        void Init(string guid);        
        bool Create();
        void Open();
        void Edit();
    }
}
