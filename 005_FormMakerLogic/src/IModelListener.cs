/*
 * Callback that receives a ProjectLogic notification type with an accompanying object.
 */
namespace FormMakerLogic
{
    public interface IModelListener
    {
        void Update(ProjectLogic.NotificationType type, object obj);
    }
}
