/// <summary>
/// Базовый класс для артефактов
/// </summary>
public class ArtefactBase : ItemData
{

}
