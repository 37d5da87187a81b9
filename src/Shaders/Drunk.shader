// The camera's drunk view: the image sampled with its UV wobbling over time.
Shader "Project_Beer/Drunk"
{
    Properties
    {
        _MainTex ("Texture", 2D) = "white" {}
    }
    SubShader
    {
        Cull Off ZWrite Off ZTest Always

        Pass
        {
            CGPROGRAM
            #pragma vertex vert_img
            #pragma fragment frag
            #include "UnityCG.cginc"

            sampler2D _MainTex;

            fixed4 frag (v2f_img i) : SV_Target
            {
                float2 wobble = float2(sin(_Time.y + i.uv.y * 10), cos(_Time.y + i.uv.x * 10)) * 0.01;
                return tex2D(_MainTex, i.uv + wobble);
            }
            ENDCG
        }
    }
}
