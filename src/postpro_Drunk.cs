/*
 * Passes the camera's rendered image through a material built from the Project_Beer/Drunk shader,
 * which exists only while the component is enabled.
 */
using UnityEngine;

public class postpro_Drunk : MonoBehaviour
{
    Material material ;

    void OnEnable()
    {
        material = new Material(Shader.Find("Project_Beer/Drunk"));
    }
    void OnDisable()
    {
        Destroy(material);
        // Cleared so the destroyed material is not reused before OnEnable creates a new one.
        material = null;
    }
    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Graphics.Blit(source, destination, material);
    }
}
