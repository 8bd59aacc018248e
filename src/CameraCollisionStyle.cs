// Own enum, from CameraCollisionStyleWrap: how a camera keeps clear of the scene (top-down view,
// RPG follow camera, the third style).
public enum CameraCollisionStyle
{
    TopDown,
    RPG,
    ProjectW,
}
