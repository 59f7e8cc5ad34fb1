/*
 * Lists what each contact module provides: object access, a title, lifecycle operations and named
 * event handling.
 */
namespace GardaVan.FlowContact
{
    public interface IFlowContactMoudle
    {
        FlowContactObject GetObject();
        string GetTitle();
        void Init(FlowContactObject contactObject);
        void Save();
        void Create();
        void Delete();
        void Run();
        void EventTrigger(string name, string value);
    }
}
