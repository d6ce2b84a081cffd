float4 PS() : COLOR { return float4( 1, 1, 1, 1 ); }

technique Plain
{
    pass P0 { PixelShader = compile ps_2_0 PS(); }
}
